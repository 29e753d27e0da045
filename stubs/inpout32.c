/* Stand-in for the inpout32 port-I/O driver (inpout32.dll), a Windows driver that can't be had here,
 * and for the board behind it. Built into libinpout32.so beside the program, where Mono finds it for
 * DllImport("inpout32.dll"). Only the entry points that the program calls are here.
 *
 * Out32/Inp32 work on a byte-wide I/O port space. SMBus host controllers sit at the bases the program
 * uses, 0x0B20 and 0xF040: base+4 takes the device address (bit 0 set = read), base+3 the register,
 * base+5 is the data byte, and writing 0x48 to base+2 runs one byte-data transaction. The devices'
 * registers live in the text file named by INPOUT32_REGISTERS, one register a line in hex:
 * controller base, device address (read bit clear), register, value, e.g. "0B20 94 01 01".
 * Each transaction reads the file as it stands (a register not there reads 0); a write writes it back.
 * The driver starts closed: until Opendriver, and after Closedriver, Out32 does nothing and Inp32 reads 0. */
#include <stdio.h>
#include <stdlib.h>

#define MAX_REGISTERS 1024

static unsigned char ports[0x10000];
static const unsigned short controllers[] = { 0x0B20, 0xF040 };
static unsigned int driver_open = 0;

unsigned int IsInpOutDriverOpen(void) { return driver_open; }
int IsXP64Bit(void) { return 0; }
int Opendriver(int bX64) { driver_open = 1; return 1; }
void Closedriver(void) { driver_open = 0; }

static void Transaction(unsigned int base)
{
    static unsigned int regs[MAX_REGISTERS][4];
    const char *path = getenv("INPOUT32_REGISTERS");
    unsigned int device = ports[base + 4] & 0xFE, reg = ports[base + 3];
    char line[256];
    int n = 0, i;
    FILE *f = path ? fopen(path, "r") : NULL;
    if (f)
    {
        while (n < MAX_REGISTERS && fgets(line, sizeof line, f))
            if (sscanf(line, "%x %x %x %x", &regs[n][0], &regs[n][1], &regs[n][2], &regs[n][3]) == 4)
                n++;
        fclose(f);
    }
    for (i = 0; i < n; i++)
        if (regs[i][0] == base && regs[i][1] == device && regs[i][2] == reg)
            break;
    if (ports[base + 4] & 1) //Read: the register into the data port
    {
        ports[base + 5] = i < n ? regs[i][3] : 0;
        return;
    }
    if (i == MAX_REGISTERS || !path || !(f = fopen(path, "w")))
        return;
    if (i == n)
    {
        regs[n][0] = base; regs[n][1] = device; regs[n][2] = reg;
        n++;
    }
    regs[i][3] = ports[base + 5];
    for (i = 0; i < n; i++)
        fprintf(f, "%04X %02X %02X %02X\n", regs[i][0], regs[i][1], regs[i][2], regs[i][3]);
    fclose(f);
}

void Out32(unsigned short PortAddress, unsigned int Data)
{
    unsigned int i;
    if (!driver_open)
        return;
    ports[PortAddress] = (unsigned char)Data;
    for (i = 0; i < sizeof controllers / sizeof controllers[0]; i++)
        if (PortAddress == controllers[i] + 2 && Data == 0x48)
            Transaction(controllers[i]);
}

unsigned int Inp32(unsigned short PortAddress)
{
    return driver_open ? ports[PortAddress] : 0;
}
