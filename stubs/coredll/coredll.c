/* Stand-in for the Windows CE device's coredll.dll: the two calls Cntrl makes, answered from
 * this machine (its /etc/machine-id and its name) in place of the device's HAL. */
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <sys/utsname.h>

#define IOCTL_HAL_GET_DEVICEID 0x01010054
#define SPI_GETOEMINFO 258

/* DEVICE_ID: five 32-bit fields (size, preset ID offset and size, host ID offset and size),
 * then the 10-byte preset ID and the 6-byte host ID. */
#define PRESET_ID_OFFSET 20
#define PRESET_ID_SIZE 10
#define HOST_ID_OFFSET (PRESET_ID_OFFSET + PRESET_ID_SIZE)
#define HOST_ID_SIZE 6
#define DEVICE_ID_SIZE (HOST_ID_OFFSET + HOST_ID_SIZE)

static void put32(unsigned char *buffer, int offset, uint32_t value)
{
    memcpy(buffer + offset, &value, sizeof value);
}

int KernelIoControl(uint32_t code, void *in, uint32_t inSize, unsigned char *out, uint32_t outSize, uint32_t *bytesReturned)
{
    unsigned char id[16];
    unsigned int byte;
    int i;
    FILE *file;

    if (code != IOCTL_HAL_GET_DEVICEID || out == NULL || outSize < DEVICE_ID_SIZE)
        return 0;
    /* /etc/machine-id holds 16 bytes as 32 hex digits. */
    file = fopen("/etc/machine-id", "r");
    if (file == NULL)
        return 0;
    for (i = 0; i < 16 && fscanf(file, "%2x", &byte) == 1; i++)
        id[i] = (unsigned char)byte;
    fclose(file);
    if (i < 16)
        return 0;
    put32(out, 0, DEVICE_ID_SIZE);
    put32(out, 4, PRESET_ID_OFFSET);
    put32(out, 8, PRESET_ID_SIZE);
    put32(out, 12, HOST_ID_OFFSET);
    put32(out, 16, HOST_ID_SIZE);
    memcpy(out + PRESET_ID_OFFSET, id, PRESET_ID_SIZE);
    memcpy(out + HOST_ID_OFFSET, id + 16 - HOST_ID_SIZE, HOST_ID_SIZE);
    if (bytesReturned != NULL)
        *bytesReturned = DEVICE_ID_SIZE;
    return 1;
}

/* SPI_GETOEMINFO: the machine's name as UTF-16, at most param characters with the terminator. */
int SystemParametersInfo(uint32_t action, uint32_t param, uint16_t *text, uint32_t winIni)
{
    struct utsname name;
    uint32_t i;

    if (action != SPI_GETOEMINFO || text == NULL || param == 0 || uname(&name) != 0)
        return 0;
    for (i = 0; i + 1 < param && name.nodename[i] != '\0'; i++)
        text[i] = (unsigned char)name.nodename[i];
    text[i] = 0;
    return 1;
}
