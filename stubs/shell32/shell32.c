/*
 * Stand-in for Windows' shell32 ShellExecute under Mono (Linux).
 * Program.Main calls [DllImport("shell32.dll")] ShellExecute(..., "open", "Splash.exe", ...);
 * src/App.config maps shell32.dll to this library (libshell32.so, built beside Sozoku37.exe).
 * It does the work of the "open" verb: when the file exists it is started as a detached process
 * (a .exe under the running Mono runtime), and a value above 32 is returned; otherwise
 * ERROR_FILE_NOT_FOUND (2). The show command (nShowCmd) has no meaning here and is ignored.
 */
#include <spawn.h>
#include <stdint.h>
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <sys/wait.h>
#include <unistd.h>

extern char **environ;

#define ERROR_FILE_NOT_FOUND 2
#define SE_ERR_NOASSOC 31
#define SHELL_OK 33

intptr_t ShellExecute(void *hwnd, const char *verb, const char *file, const char *params, const char *dir, int show)
{
	char path[4096], runtime[4096];
	size_t n;
	ssize_t len;
	pid_t pid;
	int status;

	(void)hwnd; (void)show;
	if (verb != NULL && strcasecmp(verb, "open") != 0)
		return SE_ERR_NOASSOC;
	if (file == NULL || *file == '\0')
		return ERROR_FILE_NOT_FOUND;
	/* A relative file name is looked up in the given directory (the started program's working
	   directory), or else in the current one. */
	snprintf(path, sizeof path, "%s%s%s", (dir != NULL && *dir != '\0' && file[0] != '/') ? dir : "",
		(dir != NULL && *dir != '\0' && file[0] != '/') ? "/" : "", file);
	if (access(path, F_OK) != 0)
		return ERROR_FILE_NOT_FOUND;

	/* A .exe runs under the Mono runtime that runs this process; anything else runs by itself.
	   sh starts it in the background and exits at once, so no zombie process is left behind. */
	n = strlen(path);
	len = readlink("/proc/self/exe", runtime, sizeof runtime - 1);
	if (n > 4 && strcasecmp(path + n - 4, ".exe") == 0 && len > 0)
		runtime[len] = '\0';
	else
		runtime[0] = '\0';
	char *argv[] = { "sh", "-c",
		"cd \"${4:-.}\" || exit 1; if [ -n \"$1\" ]; then \"$1\" \"$2\" $3 & else \"$2\" $3 & fi",
		"sh", runtime, (char *)file, (char *)(params != NULL ? params : ""), (char *)(dir != NULL ? dir : ""), NULL };
	if (posix_spawn(&pid, "/bin/sh", NULL, NULL, argv, environ) != 0)
		return 0;
	if (waitpid(pid, &status, 0) < 0 || !WIFEXITED(status) || WEXITSTATUS(status) != 0)
		return 0;
	return SHELL_OK;
}
