/*
 * Part of the stand-in for the desktop opener (see xdg-open beside it): a Mono profiler module "shellexec" that restores the shell-execute fallback that
 * Debian's Mono 6.8.0.105 never reaches.
 *
 * Why: in Mono 6.8 ves_icall_System_Diagnostics_Process_ShellExecuteEx_internal
 * (mono/metadata/w32process-unix.c) first tries to run the target directly;
 * when that fails it looks up xdg-open / gnome-open / kfmclient in PATH and is
 * meant to run "<handler> \"<file>\"".  In the shipped Debian binary
 * (6.8.0.105+dfsg-3.3+deb12u1, /usr/bin/mono-sgen) that launch code does not
 * exist: after g_find_program_in_path ("xdg-open") returns non-NULL the code
 * only leaves the GC-safe region and returns FALSE with the error of the
 * direct attempt (the static handler_utf16 is never assigned; no second
 * process_create).  Presumably the source tests "ret" (still FALSE from the
 * direct attempt) instead of "handler" before continuing, so the compiler
 * dropped the whole block.  Hence Process.Start("http://...") fails with
 * "Cannot find the specified file" (ERROR_FILE_NOT_FOUND) and
 * Process.Start("/path/file.txt") with "Access denied" (ERROR_ACCESS_DENIED),
 * whatever handler is on PATH.
 *
 * What this does: when System.dll is loaded it remembers the runtime's own
 * ShellExecuteEx_internal icall and registers a replacement that calls it
 * first (so executables and managed .exe files are started exactly as
 * before) and, only if that fails with anything but out-of-memory, does what
 * Mono intended: run the first of xdg-open, gnome-open, "kfmclient exec"
 * found in PATH with the file name (+ ProcessStartInfo.Arguments) in
 * ProcessStartInfo.WorkingDirectory, wait for it, and report success if it
 * exited with status 0.
 *
 * Load with:  MONO_ENV_OPTIONS=--profile=shellexec
 *             LD_LIBRARY_PATH=<dir containing libmono-profiler-shellexec.so>
 * Set SHELLEXEC_DEBUG=1 for a trace on stderr. The build (src/QLVBDHChat.csproj)
 * compiles it beside the exe; it is not linked against libmono: the symbols
 * come from the mono executable.
 */
#define _GNU_SOURCE
#include <errno.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>
#include <wordexp.h>
#include <sys/syscall.h>
#include <sys/wait.h>

#include <mono/metadata/profiler.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/loader.h>
#include <mono/metadata/object.h>
#include <mono/utils/mono-error.h>

/* Exported by mono-sgen but not in the installed headers. */
extern void mono_dangerous_add_raw_internal_call (const char *name, const void *method);
extern void *mono_threads_enter_gc_safe_region (void **stackdata);
extern void mono_threads_exit_gc_safe_region (void *cookie, void **stackdata);

struct _MonoProfiler { int unused; };
static struct _MonoProfiler prof_instance;

/* Head of System.Diagnostics.Process/ProcInfo (sequential layout). */
typedef struct {
	void *process_handle;
	int32_t pid; /* -GetLastError () on failure */
} ProcInfoHead;

/* The runtime's icall: handle-based, (MonoObject **start_info, ProcInfo *, MonoError *). */
typedef MonoBoolean (*ShellExecFn) (MonoObject **start_info, ProcInfoHead *info, MonoError *error);

static ShellExecFn orig_shell_execute;
static MonoClassField *f_file_name, *f_arguments, *f_directory;
static int debug;
static int installed;

#define ERROR_OUTOFMEMORY 14
#define INVALID_HANDLE_VALUE ((void *)(intptr_t)-1)

#define DBG(...) do { if (debug) { fprintf (stderr, "shellexec: " __VA_ARGS__); fputc ('\n', stderr); } } while (0)

static char *
get_string_field (MonoObject *obj, MonoClassField *field)
{
	MonoString *s = NULL;
	if (!obj || !field)
		return NULL;
	mono_field_get_value (obj, field, &s);
	if (!s)
		return NULL;
	char *utf8 = mono_string_to_utf8 (s);
	if (!utf8)
		return NULL;
	char *res = strdup (utf8);
	mono_free (utf8);
	return res;
}

static char *
find_in_path (const char *name)
{
	const char *path = getenv ("PATH");
	if (!path || !*path)
		path = "/usr/local/bin:/usr/bin:/bin";
	const char *p = path;
	while (1) {
		const char *end = strchr (p, ':');
		size_t len = end ? (size_t)(end - p) : strlen (p);
		char *cand;
		if (len == 0) {
			if (asprintf (&cand, "./%s", name) < 0)
				return NULL;
		} else {
			if (asprintf (&cand, "%.*s/%s", (int)len, p, name) < 0)
				return NULL;
		}
		if (access (cand, X_OK) == 0)
			return cand;
		free (cand);
		if (!end)
			return NULL;
		p = end + 1;
	}
}

/* Runs the handler; returns its pid and exit status (-1 if it could not be started). */
static pid_t
run_handler (const char *file, const char *arguments, const char *dir, int *exit_status)
{
	char *handler = NULL;
	const char *extra = NULL;
	*exit_status = -1;

	if (!(handler = find_in_path ("xdg-open")) && !(handler = find_in_path ("gnome-open"))) {
		if (!(handler = find_in_path ("kfmclient")))
			return -1;
		extra = "exec"; /* kfmclient needs the exec argument */
	}

	wordexp_t we;
	int have_we = 0;
	if (arguments && *arguments) {
		if (wordexp (arguments, &we, WRDE_NOCMD) == 0)
			have_we = 1;
	}

	size_t n = 3 + (extra ? 1 : 0) + (have_we ? we.we_wordc : (arguments && *arguments ? 1 : 0));
	char **argv = calloc (n + 1, sizeof (char *));
	if (!argv) {
		free (handler);
		if (have_we)
			wordfree (&we);
		return -1;
	}
	size_t i = 0;
	argv [i++] = handler;
	if (extra)
		argv [i++] = (char *)extra;
	argv [i++] = (char *)file;
	if (have_we) {
		for (size_t k = 0; k < we.we_wordc; k++)
			argv [i++] = we.we_wordv [k];
	} else if (arguments && *arguments) {
		argv [i++] = (char *)arguments;
	}
	argv [i] = NULL;

	DBG ("running %s%s%s \"%s\"%s%s (cwd %s)", handler, extra ? " " : "", extra ? extra : "", file,
	     arguments && *arguments ? " " : "", arguments ? arguments : "", dir && *dir ? dir : "(inherited)");

	pid_t pid = fork ();
	if (pid == 0) {
		if (dir && *dir && chdir (dir) != 0)
			_exit (127);
#ifdef SYS_close_range
		syscall (SYS_close_range, 3U, ~0U, 0);
#endif
		execv (argv [0], argv);
		_exit (127);
	}

	if (pid > 0) {
		int status = 0;
		pid_t r;
		void *stackdata;
		void *cookie = mono_threads_enter_gc_safe_region (&stackdata);
		do {
			r = waitpid (pid, &status, 0);
		} while (r < 0 && errno == EINTR);
		mono_threads_exit_gc_safe_region (cookie, &stackdata);
		if (r == pid)
			*exit_status = WIFEXITED (status) ? WEXITSTATUS (status) : 128 + WTERMSIG (status);
		else
			*exit_status = 0; /* reaped by someone else (ECHILD): assume it ran */
		DBG ("handler pid %d exit status %d", (int)pid, *exit_status);
	}

	free (argv);
	free (handler);
	if (have_we)
		wordfree (&we);
	return pid;
}

static MonoBoolean
shell_execute_override (MonoObject *start_info, ProcInfoHead *info)
{
	MonoObject * volatile slot = start_info; /* on the stack: acts as the handle */
	MonoError error;
	mono_error_init (&error);
	MonoBoolean ret = orig_shell_execute ((MonoObject **)&slot, info, &error);
	if (!mono_error_ok (&error)) {
		mono_error_cleanup (&error);
		return ret;
	}
	if (ret)
		return ret;

	int last_error = -info->pid;
	DBG ("runtime shell-execute failed, error %d", last_error);
	if (last_error == ERROR_OUTOFMEMORY)
		return 0;

	char *file = get_string_field ((MonoObject *)slot, f_file_name);
	char *args = get_string_field ((MonoObject *)slot, f_arguments);
	char *dir = get_string_field ((MonoObject *)slot, f_directory);

	int exit_status;
	pid_t pid = file ? run_handler (file, args, dir, &exit_status) : -1;

	free (file);
	free (args);
	free (dir);

	if (pid <= 0 || exit_status != 0)
		return 0; /* info->pid still holds -error of the direct attempt, as in Mono */

	/* Shell exec does not return a process handle when it spawned a GUI thing (as in Mono). */
	info->process_handle = INVALID_HANDLE_VALUE;
	info->pid = (int32_t)pid;
	return 1;
}

static void
assembly_loaded (MonoProfiler *prof, MonoAssembly *assembly)
{
	if (installed)
		return;
	MonoImage *image = mono_assembly_get_image (assembly);
	if (!image || strcmp (mono_image_get_name (image), "System") != 0)
		return;
	installed = 1;

	MonoClass *process = mono_class_from_name (image, "System.Diagnostics", "Process");
	MonoClass *psi = mono_class_from_name (image, "System.Diagnostics", "ProcessStartInfo");
	if (!process || !psi) {
		DBG ("classes not found, not installed");
		return;
	}
	MonoMethod *m = mono_class_get_method_from_name (process, "ShellExecuteEx_internal", 2);
	if (!m) {
		DBG ("ShellExecuteEx_internal not found, not installed");
		return;
	}
	f_file_name = mono_class_get_field_from_name (psi, "fileName");
	f_arguments = mono_class_get_field_from_name (psi, "arguments");
	f_directory = mono_class_get_field_from_name (psi, "directory");
	orig_shell_execute = (ShellExecFn)mono_lookup_internal_call (m);
	if (!orig_shell_execute || !f_file_name) {
		DBG ("runtime icall/fields not found, not installed");
		return;
	}
	mono_dangerous_add_raw_internal_call ("System.Diagnostics.Process::ShellExecuteEx_internal", (const void *)shell_execute_override);
	DBG ("installed (runtime icall at %p)", (void *)orig_shell_execute);
}

MONO_API void mono_profiler_init_shellexec (const char *desc);

void
mono_profiler_init_shellexec (const char *desc)
{
	const char *d = getenv ("SHELLEXEC_DEBUG");
	debug = d && *d && strcmp (d, "0") != 0;
	MonoProfilerHandle handle = mono_profiler_create (&prof_instance);
	mono_profiler_set_assembly_loaded_callback (handle, assembly_loaded);
	DBG ("profiler loaded");
}
