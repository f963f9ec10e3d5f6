/* Stand-in for Windows' file association that opens a .CHM document in the help viewer (hh on PATH).
 * Mono 6.8's Process.Start of a document never reaches an opener on Linux, so this preload library
 * (LD_PRELOAD=chmopen.so) lets Mono start a .CHM file and runs the viewer on it in its place. */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <string.h>
#include <strings.h>
#include <unistd.h>

static int is_chm(const char *path)
{
    size_t n = path ? strlen(path) : 0;
    return n > 4 && strcasecmp(path + n - 4, ".chm") == 0;
}

int access(const char *path, int mode)
{
    static int (*real)(const char *, int);
    if (!real) real = (int (*)(const char *, int))dlsym(RTLD_NEXT, "access");
    return real(path, is_chm(path) && (mode & X_OK) ? R_OK : mode);
}

int execve(const char *path, char *const argv[], char *const envp[])
{
    static int (*real)(const char *, char *const[], char *const[]);
    if (!real) real = (int (*)(const char *, char *const[], char *const[]))dlsym(RTLD_NEXT, "execve");
    if (!is_chm(path)) return real(path, argv, envp);
    char *viewer[] = { "hh", (char *)path, NULL };
    environ = (char **)envp;
    return execvp("hh", viewer);
}
