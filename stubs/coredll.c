/* Stand-in for coredll.dll, the sound API of Windows CE: PlaySound as Lemur15.Sound declares it.
   It plays nothing: for a RIFF clip in memory it prints the clip's length and the flags on
   stderr and returns 1; for anything else it returns 0. */
#include <stdio.h>
#include <string.h>

int PlaySound(const unsigned char *sound, void *module, int flags)
{
	unsigned long length;

	if (sound == NULL || memcmp(sound, "RIFF", 4) != 0)
		return 0;
	/* The RIFF size field counts the bytes after itself. */
	length = 8 + (sound[4] | sound[5] << 8 | sound[6] << 16 | (unsigned long)sound[7] << 24);
	fprintf(stderr, "PlaySound: %lu bytes, flags 0x%x\n", length, flags);
	return 1;
}
