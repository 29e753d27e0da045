/* Stand-in for the inpout32 port-I/O driver (inpout32.dll), a Windows driver that can't be had here.
 * Built into libinpout32.so beside the program, where Mono finds it for DllImport("inpout32.dll").
 * Only the entry points that the program calls are here. */

/* The stand-in is always open, so Driver_Check_x86 never needs Opendriver. */
unsigned int IsInpOutDriverOpen(void) { return 1; }
int IsXP64Bit(void) { return 0; }
int Opendriver(int bX64) { return 1; }
void Closedriver(void) { }
