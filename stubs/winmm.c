/*
 * Stand-in for Windows' winmm.dll, which this machine lacks: it is not a sound device and
 * plays nothing. PlaySound writes the requested file name to standard error and returns
 * whether that file exists. The build compiles it into winmm.DLL beside DranoFen.exe.
 */
#include <stdio.h>
#include <unistd.h>

int PlaySound(const char *nombre, int modulo, int opciones)
{
	fprintf(stderr, "PlaySound: %s\n", nombre);
	return nombre != NULL && access(nombre, F_OK) == 0;
}
