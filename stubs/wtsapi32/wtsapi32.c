/*
 * Stand-in for Windows' wtsapi32.dll, the Terminal Services API, built into libwtsapi32.so.
 * This machine plays the terminal server: its sessions are the Linux sessions found in /proc
 * (each session leader is one, its id the session id, its owner the user, its terminal the
 * WinStation name). Only the functions the snap-in calls are here; errors are left in errno,
 * where Mono's Marshal.GetLastWin32Error reads them.
 */
#include <arpa/inet.h>
#include <ctype.h>
#include <dirent.h>
#include <errno.h>
#include <netdb.h>
#include <pwd.h>
#include <signal.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sys/stat.h>
#include <unistd.h>

#define RPC_S_SERVER_UNAVAILABLE 1722
#define ERROR_INVALID_PARAMETER 87
#define ERROR_FILE_NOT_FOUND 2

enum { WTSActive = 0, WTSDisconnected = 4 };
enum { WTSUserName = 5, WTSClientName = 10, WTSClientAddress = 14 };

typedef struct {
    unsigned int SessionId;
    char *pWinStationName;
    int State;
} WTS_SESSION_INFOA;

typedef struct {
    unsigned int AddressFamily;
    unsigned char Address[20];
} WTS_CLIENT_ADDRESS;

static int server_handle;

/* The fields of /proc/<pid>/stat the stand-in needs. */
typedef struct {
    char state;
    int session;
    int tty;
} proc_stat;

static int read_stat(int pid, proc_stat *stat)
{
    char path[64], line[1024];
    snprintf(path, sizeof path, "/proc/%d/stat", pid);
    FILE *file = fopen(path, "r");
    if (!file)
        return 0;
    char *read = fgets(line, sizeof line, file);
    fclose(file);
    char *end = read ? strrchr(line, ')') : NULL;
    return end && sscanf(end + 2, "%c %*d %*d %d %d", &stat->state, &stat->session, &stat->tty) == 3;
}

/* Calls visit(pid, stat, context) for every live process; stops when it returns non-zero. */
static void for_each_process(int (*visit)(int, const proc_stat *, void *), void *context)
{
    DIR *proc = opendir("/proc");
    struct dirent *entry;
    proc_stat stat;
    while (proc && (entry = readdir(proc)) != NULL) {
        if (isdigit((unsigned char)entry->d_name[0]) && read_stat(atoi(entry->d_name), &stat) &&
            stat.state != 'Z' && visit(atoi(entry->d_name), &stat, context))
            break;
    }
    if (proc)
        closedir(proc);
}

/* A session exists while its leader lives; returns its terminal number (0 for none) or -1. */
static int session_tty(int session)
{
    proc_stat stat;
    if (session <= 0 || !read_stat(session, &stat) || stat.state == 'Z' || stat.session != session)
        return -1;
    return stat.tty;
}

static void tty_name(int tty, char *name, size_t size)
{
    int major = (tty >> 8) & 0xfff, minor = (tty & 0xff) | ((tty >> 12) & 0xfff00);
    if (tty == 0)
        snprintf(name, size, "%s", "");
    else if (major >= 136 && major <= 143)
        snprintf(name, size, "pts/%d", (major - 136) * 256 + minor);
    else if (major == 4)
        snprintf(name, size, "tty%d", minor);
    else
        snprintf(name, size, "console");
}

/* Accepts a name or address that resolves to this machine: loopback or its own host name. */
void *WTSOpenServer(const char *server)
{
    char host[256] = "";
    struct addrinfo hints = { 0 }, *addresses, *address;
    gethostname(host, sizeof host - 1);
    if (server == NULL || *server == '\0' || strcasecmp(server, host) == 0)
        return &server_handle;
    hints.ai_family = AF_UNSPEC;
    if (getaddrinfo(server, NULL, &hints, &addresses) == 0) {
        int local = 0;
        for (address = addresses; address; address = address->ai_next) {
            if (address->ai_family == AF_INET)
                local |= (ntohl(((struct sockaddr_in *)address->ai_addr)->sin_addr.s_addr) >> 24) == 127;
            else if (address->ai_family == AF_INET6)
                local |= memcmp(&((struct sockaddr_in6 *)address->ai_addr)->sin6_addr, &in6addr_loopback, 16) == 0;
        }
        freeaddrinfo(addresses);
        if (local)
            return &server_handle;
    }
    errno = RPC_S_SERVER_UNAVAILABLE;
    return NULL;
}

void WTSCloseServer(void *server)
{
    (void)server;
}

void WTSFreeMemory(void *memory)
{
    free(memory);
}

typedef struct {
    int count;
    int sessions[4096];
    int ttys[4096];
} session_list;

static int add_leader(int pid, const proc_stat *stat, void *context)
{
    session_list *list = context;
    if (pid == stat->session) {
        list->sessions[list->count] = pid;
        list->ttys[list->count++] = stat->tty;
    }
    return list->count == 4096;
}

/* One block holds the array and the WinStation names behind it, so WTSFreeMemory frees both. */
int WTSEnumerateSessions(void *server, unsigned int reserved, unsigned int version,
                         WTS_SESSION_INFOA **sessions, unsigned int *count)
{
    (void)server; (void)reserved; (void)version;
    session_list *list = calloc(1, sizeof *list);
    for_each_process(add_leader, list);
    WTS_SESSION_INFOA *info = malloc(list->count * (sizeof *info + 16) + 1);
    char *names = (char *)(info + list->count);
    for (int i = 0; i < list->count; i++) {
        info[i].SessionId = list->sessions[i];
        info[i].pWinStationName = names + i * 16;
        info[i].State = list->ttys[i] ? WTSActive : WTSDisconnected;
        tty_name(list->ttys[i], info[i].pWinStationName, 16);
    }
    *sessions = info;
    *count = list->count;
    free(list);
    return 1;
}

int WTSQuerySessionInformation(void *server, unsigned int session, int info_class,
                               char **buffer, unsigned int *bytes)
{
    (void)server;
    struct stat owner;
    char path[64];
    snprintf(path, sizeof path, "/proc/%u", session);
    if (session_tty(session) < 0 || stat(path, &owner) != 0) {
        errno = ERROR_FILE_NOT_FOUND;
        return 0;
    }
    if (info_class == WTSClientAddress) {
        WTS_CLIENT_ADDRESS *address = calloc(1, sizeof *address);
        address->AddressFamily = AF_INET;
        memcpy(address->Address + 2, (unsigned char[]){ 127, 0, 0, 1 }, 4);
        *buffer = (char *)address;
        *bytes = sizeof *address;
        return 1;
    }
    char value[256] = "";
    if (info_class == WTSUserName) {
        struct passwd *user = getpwuid(owner.st_uid);
        if (user)
            snprintf(value, sizeof value, "%s", user->pw_name);
        else
            snprintf(value, sizeof value, "%u", (unsigned)owner.st_uid);
    } else if (info_class == WTSClientName) {
        gethostname(value, sizeof value - 1);
    } else {
        errno = ERROR_INVALID_PARAMETER;
        return 0;
    }
    *buffer = strdup(value);
    *bytes = strlen(value) + 1;
    return 1;
}

/* Writes "title: message" on the session's terminal; a session without one can't be reached. */
int WTSSendMessage(void *server, unsigned int session, const char *title, unsigned int title_length,
                   const char *message, unsigned int message_length, unsigned int style,
                   unsigned int timeout, unsigned int *response, int wait)
{
    (void)server; (void)title_length; (void)message_length; (void)style; (void)timeout; (void)wait;
    int tty = session_tty(session);
    char name[16], path[32];
    if (tty <= 0) {
        errno = tty < 0 ? ERROR_FILE_NOT_FOUND : ERROR_INVALID_PARAMETER;
        return 0;
    }
    tty_name(tty, name, sizeof name);
    snprintf(path, sizeof path, "/dev/%s", name);
    FILE *terminal = fopen(path, "w");
    if (!terminal)
        return 0;
    fprintf(terminal, "\r\n%s: %s\r\n", title, message);
    fclose(terminal);
    *response = 32001; /* IDASYNC: the message was sent without waiting for an answer */
    return 1;
}

static int hang_up(int pid, const proc_stat *stat, void *context)
{
    if (stat->session == *(int *)context)
        kill(pid, SIGHUP);
    return 0;
}

/* Hangs up every process of the session. */
int WTSLogoffSession(void *server, unsigned int session, int wait)
{
    (void)server; (void)wait;
    int id = (int)session;
    if (session_tty(id) < 0) {
        errno = ERROR_FILE_NOT_FOUND;
        return 0;
    }
    for_each_process(hang_up, &id);
    return 1;
}
