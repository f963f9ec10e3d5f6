/* Stand-in for the Windows DLLs the tray program (001) calls through DllImport (KERNEL32, POWRPROF,
 * USER32, MSVCR71, ...), mapped by dllmap in ePowerDMC.exe.config. Only the entry points its jobs
 * reach; C runtime functions with a libc twin (memset, memcpy, strlen, strncat) are libc's.
 * Power status and power schemes are read from and written to the laptop state (LAPTOP_INI) on
 * each call. Memory whose address the program keeps in 32-bit fields comes from an arena mapped
 * below 2 GB. Windows' taskbar and foreground window do not exist here (FindWindowA and
 * GetForegroundWindow find none). */
#include <errno.h>
#include <fcntl.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/file.h>
#include <sys/mman.h>
#include <unistd.h>

/* ---- arena below 2 GB: a bump allocator; freed blocks are not reused ---- */
static char *arena, *arena_top, *arena_end;
static const size_t ARENA_SIZE = 64u << 20;

static void *malloc_low(size_t size)
{
    if (!arena) {
        for (uintptr_t hint = 0x10000000; hint < 0x70000000 && !arena; hint += 0x10000000) {
            void *p = mmap((void *)hint, ARENA_SIZE, PROT_READ | PROT_WRITE, MAP_PRIVATE | MAP_ANONYMOUS, -1, 0);
            if (p == MAP_FAILED) continue;
            if ((uintptr_t)p + ARENA_SIZE < 0x80000000u) arena = p; else munmap(p, ARENA_SIZE);
        }
        if (!arena) { fprintf(stderr, "win32 stand-in: no memory below 2 GB\n"); abort(); }
        arena_top = arena;
        arena_end = arena + ARENA_SIZE;
    }
    size = (size + 15) & ~(size_t)15;
    if (arena_top + size > arena_end) return NULL;
    void *p = arena_top;
    arena_top += size;
    memset(p, 0, size);
    return p;
}

/* operator new, delete, malloc and free of MSVCR71 (mapped by dllentry in the .exe.config). */
void *arena_new(uint32_t size) { return malloc_low(size ? size : 1); }
void arena_free(void *p) { (void)p; }

/* ---- the laptop state: key=value lines ---- */
static const char *state_path(void)
{
    const char *p = getenv("LAPTOP_INI");
    return p && *p ? p : "laptop.ini";
}

static char *read_state(void)
{
    FILE *f = fopen(state_path(), "rb");
    if (!f) return NULL;
    fseek(f, 0, SEEK_END);
    long n = ftell(f);
    fseek(f, 0, SEEK_SET);
    char *text = calloc(1, n + 2);
    if (fread(text, 1, n, f) != (size_t)n) n = 0;
    text[n] = 0;
    fclose(f);
    return text;
}

/* The line "key=..." in text, or NULL. */
static char *find_line(char *text, const char *key)
{
    size_t len = strlen(key);
    for (char *line = text; line && *line; line = strchr(line, '\n') ? strchr(line, '\n') + 1 : NULL)
        if (strncmp(line, key, len) == 0 && line[len] == '=') return line;
    return NULL;
}

static int get_str(const char *key, char *out, size_t size)
{
    char *text = read_state(), *line = text ? find_line(text, key) : NULL;
    if (line) {
        line += strlen(key) + 1;
        size_t n = strcspn(line, "\r\n");
        if (n >= size) n = size - 1;
        memcpy(out, line, n);
        out[n] = 0;
    }
    free(text);
    return line != NULL;
}

static long get_int(const char *key, long fallback)
{
    char value[32];
    return get_str(key, value, sizeof value) ? strtol(value, NULL, 10) : fallback;
}

static void set_str(const char *key, const char *value)
{
    char *text = read_state();
    if (!text) text = calloc(1, 1);
    FILE *f = fopen(state_path(), "wb");
    if (!f) { free(text); return; }
    char *line = find_line(text, key);
    if (line) {
        char *rest = line + strcspn(line, "\n");
        fwrite(text, 1, line - text, f);
        fprintf(f, "%s=%s%s", key, value, rest);
    } else {
        fprintf(f, "%s%s%s=%s\n", text, *text && text[strlen(text) - 1] != '\n' ? "\n" : "", key, value);
    }
    fclose(f);
    free(text);
}

static void set_int(const char *key, long value)
{
    char text[32];
    snprintf(text, sizeof text, "%ld", value);
    set_str(key, text);
}

static long scheme_get(unsigned id, const char *field, long fallback)
{
    char key[64];
    snprintf(key, sizeof key, "scheme.%u.%s", id, field);
    return get_int(key, fallback);
}

static void scheme_set(unsigned id, const char *field, long value)
{
    char key[64];
    snprintf(key, sizeof key, "scheme.%u.%s", id, field);
    set_int(key, value);
}

static int scheme_exists(unsigned id, char *name, size_t size)
{
    char key[64], dummy[8];
    snprintf(key, sizeof key, "scheme.%u.name", id);
    return get_str(key, name ? name : dummy, name ? size : sizeof dummy);
}

/* ---- KERNEL32 ---- */
static __thread uint32_t last_error;

uint32_t GetLastError(void) { return last_error; }
void Sleep(uint32_t ms) { usleep(ms * 1000u); }

/* A named mutex as a lock file; a second holder gets ERROR_ALREADY_EXISTS (183). */
void *CreateMutexA(void *attributes, int initialOwner, const char *name)
{
    char path[256];
    snprintf(path, sizeof path, "/tmp/%s.mutex", name ? name : "unnamed");
    int fd = open(path, O_CREAT | O_RDWR, 0666);
    last_error = fd >= 0 && flock(fd, LOCK_EX | LOCK_NB) != 0 && errno == EWOULDBLOCK ? 183 : 0;
    return (void *)(intptr_t)(fd + 1);
}

/* SYSTEM_POWER_STATUS: ACLineStatus, BatteryFlag (8 charging, 128 none, 1 high, 2 low, 4 critical),
 * BatteryLifePercent (255 unknown), reserved, BatteryLifeTime, BatteryFullLifeTime (-1 unknown). */
int GetSystemPowerStatus(uint8_t *status)
{
    long count = get_int("battery.count", 0), remaining = 0, full = 0, charging = 0;
    for (long i = 1; i <= count && i <= 2; i++) {
        char key[64];
        snprintf(key, sizeof key, "battery%ld.remaining", i); remaining += get_int(key, 0);
        snprintf(key, sizeof key, "battery%ld.full", i); full += get_int(key, 0);
        snprintf(key, sizeof key, "battery%ld.charging", i); charging |= get_int(key, 0);
    }
    int percent = full > 0 ? (int)(remaining * 100 / full) : 255;
    status[0] = get_int("ac", 1) ? 1 : 0;
    status[1] = count <= 0 ? 128 : (percent > 66 ? 1 : percent < 5 ? 4 : percent < 33 ? 2 : 0) | (charging ? 8 : 0);
    status[2] = count <= 0 ? 255 : (uint8_t)percent;
    status[3] = 0;
    memset(status + 4, 0xff, 8);
    return 1;
}

/* ---- POWRPROF: schemes as scheme.<id>.<field> in the laptop state ---- */
/* POWER_POLICY (144 bytes): the fields the program reads, by byte offset. */
static const struct { const char *field; int offset, size; } policy_fields[] = {
    {"idle.ac", 4, 4}, {"idle.dc", 16, 4}, {"standby.ac", 28, 4}, {"standby.dc", 32, 4},
    {"monitor.ac", 56, 4}, {"monitor.dc", 60, 4}, {"disk.ac", 64, 4}, {"disk.dc", 68, 4},
    {"throttle.ac", 76, 1}, {"throttle.dc", 77, 1}, {"hibernate.ac", 108, 4}, {"hibernate.dc", 112, 4},
};
#define POLICY_FIELDS (sizeof policy_fields / sizeof policy_fields[0])

uint8_t ReadPwrScheme(uint32_t id, uint8_t *policy)
{
    if (!scheme_exists(id, NULL, 0)) return 0;
    memset(policy, 0, 144);
    *(uint32_t *)policy = 1;
    *(uint32_t *)(policy + 80) = 1;
    for (size_t i = 0; i < POLICY_FIELDS; i++) {
        long v = scheme_get(id, policy_fields[i].field, 0);
        if (policy_fields[i].size == 1) policy[policy_fields[i].offset] = (uint8_t)v;
        else *(uint32_t *)(policy + policy_fields[i].offset) = (uint32_t)v;
    }
    return 1;
}

/* An empty name or description keeps the scheme's own. */
uint8_t WritePwrScheme(uint32_t *id, const char *name, const char *desc, const uint8_t *policy)
{
    char key[64];
    if (name && *name) { snprintf(key, sizeof key, "scheme.%u.name", *id); set_str(key, name); }
    if (desc && *desc) { snprintf(key, sizeof key, "scheme.%u.desc", *id); set_str(key, desc); }
    if (!scheme_exists(*id, NULL, 0)) return 0;
    for (size_t i = 0; i < POLICY_FIELDS; i++) {
        const uint8_t *p = policy + policy_fields[i].offset;
        scheme_set(*id, policy_fields[i].field, policy_fields[i].size == 1 ? *p : *(const uint32_t *)p);
    }
    return 1;
}

/* MACHINE_PROCESSOR_POWER_POLICY: DynamicThrottle for AC at 8 and for DC at 84. */
uint8_t ReadProcessorPwrScheme(uint32_t id, uint8_t *policy)
{
    if (!scheme_exists(id, NULL, 0)) return 0;
    memset(policy, 0, 156);
    policy[8] = (uint8_t)scheme_get(id, "cpu.ac", 0);
    policy[84] = (uint8_t)scheme_get(id, "cpu.dc", 0);
    return 1;
}

uint8_t WriteProcessorPwrScheme(uint32_t id, const uint8_t *policy)
{
    if (!scheme_exists(id, NULL, 0)) return 0;
    scheme_set(id, "cpu.ac", policy[8]);
    scheme_set(id, "cpu.dc", policy[84]);
    return 1;
}

uint8_t CanUserWritePwrScheme(void) { return 1; }

uint8_t GetActivePwrScheme(uint32_t *id)
{
    *id = (uint32_t)get_int("scheme.active", 0);
    return 1;
}

uint8_t SetActivePwrScheme(uint32_t id, void *global, const uint8_t *policy)
{
    if (!scheme_exists(id, NULL, 0)) return 0;
    if (policy) WritePwrScheme(&id, NULL, NULL, policy);
    set_int("scheme.active", id);
    return 1;
}

typedef uint8_t (*scheme_callback)(uint32_t, uint32_t, char *, uint32_t, char *, uint8_t *, intptr_t);

uint8_t EnumPwrSchemes(scheme_callback callback, intptr_t lParam)
{
    for (uint32_t id = 0; id < 16; id++) {
        char name[256], desc[256] = "", key[64];
        uint8_t policy[144];
        if (!scheme_exists(id, name, sizeof name)) continue;
        snprintf(key, sizeof key, "scheme.%u.desc", id);
        get_str(key, desc, sizeof desc);
        ReadPwrScheme(id, policy);
        if (!callback(id, strlen(name) + 1, name, strlen(desc) + 1, desc, policy, lParam)) break;
    }
    return 1;
}

/* ---- USER32: no taskbar and no foreground window here ---- */
void *FindWindowA(const char *className, const char *windowName) { return NULL; }
void *GetForegroundWindow(void) { return NULL; }
