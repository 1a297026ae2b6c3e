/*
 * Stand-in for the board's BIOS API driver (TcBaDevApi.dll, TcBaDevFun.dll), a device that
 * these machines lack. Built with gcc into libTcBaDevApi.so and libTcBaDevFun.so, which Mono
 * finds for the DllImport names through LD_LIBRARY_PATH.
 *
 * At every call it reads the text file that TCBADEV_BOARD names, the simulated board:
 *   GROUP OFFSET HH HH ...        answer of BaDeviceIoControl for that key, data bytes in hex
 *   BaGetDllVersion 0x00050201    likewise BaGetFunDllVersion, BaGetDrvVersion, BaGetApiVersion
 *   BaGenGetMainboardType TEXT
 *   # starts a comment
 * The last line of a key answers. A call that sends input bytes to a key that has a line
 * appends "GROUP OFFSET bytes" to the file, so the write is on record and answers later reads.
 */
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

#define TCBADEV_ERROR_SRVNOTSUPP 0x20000801
#define MAX_LINE 1024

/* Finds the last line whose first token is name (when name is set) or whose key is
 * group/offset. Copies the rest of that line into rest and returns 1, or returns 0. */
static int find_line(const char *name, unsigned group, unsigned offset, char *rest)
{
	const char *path = getenv("TCBADEV_BOARD");
	FILE *f = path ? fopen(path, "r") : NULL;
	char line[MAX_LINE];
	int found = 0;

	if (!f)
		return 0;
	while (fgets(line, sizeof line, f)) {
		char *p, *end;
		if ((p = strchr(line, '#')) != NULL)
			*p = '\0';
		line[strcspn(line, "\r\n")] = '\0';
		p = line + strspn(line, " \t");
		if (name) {
			size_t n = strlen(name);
			if (strncmp(p, name, n) != 0 || (p[n] != ' ' && p[n] != '\t' && p[n] != '\0'))
				continue;
			end = p + n;
		} else {
			unsigned g = (unsigned)strtoul(p, &end, 0);
			if (end == p || g != group)
				continue;
			p = end;
			if ((unsigned)strtoul(p, &end, 0) != offset || end == p)
				continue;
		}
		if (*end != '\0')
			end++;
		strcpy(rest, end);
		found = 1;
	}
	fclose(f);
	return found;
}

int BaDeviceIoControl(unsigned nIndexGroup, unsigned nIndexOffset,
                      const unsigned char *pInBuffer, unsigned nInBufferSize,
                      unsigned char *pOutBuffer, unsigned nOutBufferSize,
                      unsigned *pBytesReturned, unsigned nModifier)
{
	char rest[MAX_LINE];
	char *p = rest, *end;
	unsigned n = 0, i;
	(void)nModifier;

	if (!find_line(NULL, nIndexGroup, nIndexOffset, rest))
		return TCBADEV_ERROR_SRVNOTSUPP;

	if (pInBuffer && nInBufferSize > 0) {
		FILE *f = fopen(getenv("TCBADEV_BOARD"), "a");
		if (f) {
			fprintf(f, "0x%X %u", nIndexGroup, nIndexOffset);
			for (i = 0; i < nInBufferSize; i++)
				fprintf(f, " %02X", pInBuffer[i]);
			fprintf(f, "\n");
			fclose(f);
		}
	}

	for (;;) {
		unsigned long b = strtoul(p, &end, 16);
		if (end == p)
			break;
		if (pOutBuffer && n < nOutBufferSize)
			pOutBuffer[n] = (unsigned char)b;
		n++;
		p = end;
	}
	if (n > nOutBufferSize)
		n = nOutBufferSize;
	if (pBytesReturned)
		*pBytesReturned = n;
	return 0;
}

static int version(const char *name)
{
	char rest[MAX_LINE];
	return find_line(name, 0, 0, rest) ? (int)strtoul(rest, NULL, 0) : 0;
}

int BaGetDllVersion(void) { return version("BaGetDllVersion"); }
int BaGetFunDllVersion(void) { return version("BaGetFunDllVersion"); }
int BaGetDrvVersion(void) { return version("BaGetDrvVersion"); }
int BaGetApiVersion(void) { return version("BaGetApiVersion"); }

int BaGenGetMainboardType(unsigned char *pType)
{
	char rest[MAX_LINE];
	size_t n;

	if (!find_line("BaGenGetMainboardType", 0, 0, rest))
		return TCBADEV_ERROR_SRVNOTSUPP;
	n = strlen(rest);
	memcpy(pType, rest, n < 24 ? n : 24);
	return 0;
}
