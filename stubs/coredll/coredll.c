/* Stand-in for coredll.dll, the Windows CE system library that FrmApplication.cs imports:
   SystemIdleTimerReset, SendMessage and GetSystemPowerStatusEx. The battery is read from
   /sys/class/power_supply; without a battery there its charge is unknown (255). */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>

#ifndef POWER_SUPPLY_DIR
#define POWER_SUPPLY_DIR "/sys/class/power_supply"
#endif

typedef struct {
    uint8_t ACLineStatus;
    uint8_t BatteryFlag;
    uint8_t BatteryLifePercent;
    uint8_t Reserved1;
    uint32_t BatteryLifeTime;
    uint32_t BatteryFullLifeTime;
    uint8_t Reserved2;
    uint8_t BackupBatteryFlag;
    uint8_t BackupBatteryLifePercent;
    uint8_t Reserved3;
    uint32_t BackupBatteryLifeTime;
    uint32_t BackupBatteryFullLifeTime;
} SYSTEM_POWER_STATUS_EX;

void SystemIdleTimerReset(void)
{
}

int SendMessage(void *hWnd, uint32_t msg, int wParam, int lParam)
{
    return 0;
}

static int readLine(const char *dir, const char *name, char *buf, int size)
{
    char path[512];
    FILE *f;
    snprintf(path, sizeof path, "%s/%s/%s", POWER_SUPPLY_DIR, dir, name);
    f = fopen(path, "r");
    if (!f) return 0;
    if (!fgets(buf, size, f)) buf[0] = 0;
    fclose(f);
    buf[strcspn(buf, "\n")] = 0;
    return 1;
}

uint32_t GetSystemPowerStatusEx(SYSTEM_POWER_STATUS_EX *status, int fUpdate)
{
    DIR *d;
    struct dirent *e;
    char type[32], value[32];
    int percent;

    memset(status, 0, sizeof *status);
    status->ACLineStatus = 255;
    status->BatteryFlag = 255;
    status->BatteryLifePercent = 255;
    status->BatteryLifeTime = status->BatteryFullLifeTime = 0xFFFFFFFF;
    status->BackupBatteryFlag = 255;
    status->BackupBatteryLifePercent = 255;
    status->BackupBatteryLifeTime = status->BackupBatteryFullLifeTime = 0xFFFFFFFF;

    d = opendir(POWER_SUPPLY_DIR);
    if (!d) return 1;
    while ((e = readdir(d)) != NULL) {
        if (e->d_name[0] == '.' || !readLine(e->d_name, "type", type, sizeof type)) continue;
        if (strcmp(type, "Mains") == 0 && readLine(e->d_name, "online", value, sizeof value)) {
            status->ACLineStatus = value[0] == '1' ? 1 : 0;
        }
        else if (strcmp(type, "Battery") == 0 && status->BatteryLifePercent == 255
                 && readLine(e->d_name, "capacity", value, sizeof value)
                 && sscanf(value, "%d", &percent) == 1 && percent >= 0 && percent <= 100) {
            status->BatteryLifePercent = (uint8_t)percent;
            status->BatteryFlag = percent > 33 ? 1 : percent > 5 ? 2 : 4;
            if (readLine(e->d_name, "status", value, sizeof value) && strcmp(value, "Charging") == 0)
                status->BatteryFlag |= 8;
        }
    }
    closedir(d);
    return 1;
}
