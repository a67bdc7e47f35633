/* Replacement for the kernel32.dll functions that src/Form1.cs imports, on Linux:
   a process handle is a descriptor of that process's /proc/PID/mem. */
#include <fcntl.h>
#include <stdio.h>
#include <unistd.h>

int OpenProcess(int dwDesiredAccess, int bInheritHandle, int dwProcessId)
{
	char path[32];
	int fd;
	snprintf(path, sizeof path, "/proc/%d/mem", dwProcessId);
	fd = open(path, O_RDWR | (bInheritHandle ? 0 : O_CLOEXEC));
	return fd < 0 ? 0 : fd;
}

static int done(ssize_t n, int nSize, int *lpNumberOfBytes)
{
	if (lpNumberOfBytes)
		*lpNumberOfBytes = n < 0 ? 0 : (int)n;
	return n == nSize;
}

int ReadProcessMemory(int hProcess, int lpBaseAddress, void *lpBuffer, int nSize, int *lpNumberOfBytesRead)
{
	return done(pread(hProcess, lpBuffer, nSize, (unsigned int)lpBaseAddress), nSize, lpNumberOfBytesRead);
}

int WriteProcessMemory(int hProcess, int lpBaseAddress, const void *lpBuffer, int nSize, int *lpNumberOfBytesWritten)
{
	return done(pwrite(hProcess, lpBuffer, nSize, (unsigned int)lpBaseAddress), nSize, lpNumberOfBytesWritten);
}

int CloseHandle(int hObject)
{
	return close(hObject) == 0;
}
