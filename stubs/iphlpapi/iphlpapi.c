/*
 * Replacement for Windows' iphlpapi.dll under Mono: only GetExtendedTcpTable, for what
 * ApplicationFactory.TcpHelper asks (IPv4, TCP_TABLE_OWNER_PID_LISTENER). It reads the
 * listening sockets from /proc/net/tcp and finds each one's owner under /proc/<pid>/fd.
 */
#include <dirent.h>
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <unistd.h>

#define NO_ERROR 0
#define ERROR_INSUFFICIENT_BUFFER 122
#define ERROR_NOT_SUPPORTED 50
#define AF_INET_WINDOWS 2
#define TCP_TABLE_OWNER_PID_LISTENER 3
#define MIB_TCP_STATE_LISTEN 2

typedef struct {
	uint32_t state;
	uint32_t localAddr;
	uint8_t localPort[4];
	uint32_t remoteAddr;
	uint8_t remotePort[4];
	uint32_t owningPid;
} TcpRow;

/* The process that holds a link "socket:[inode]" under /proc/<pid>/fd, or 0. */
static uint32_t socket_owner(unsigned long inode)
{
	char wanted[64], path[300], target[64];
	snprintf(wanted, sizeof wanted, "socket:[%lu]", inode);
	DIR *proc = opendir("/proc");
	if (!proc)
		return 0;
	uint32_t owner = 0;
	struct dirent *p;
	while (!owner && (p = readdir(proc))) {
		char *end;
		long pid = strtol(p->d_name, &end, 10);
		if (*end || pid <= 0)
			continue;
		snprintf(path, sizeof path, "/proc/%ld/fd", pid);
		DIR *fds = opendir(path);
		if (!fds)
			continue;
		struct dirent *f;
		while ((f = readdir(fds))) {
			snprintf(path, sizeof path, "/proc/%ld/fd/%s", pid, f->d_name);
			ssize_t n = readlink(path, target, sizeof target - 1);
			if (n > 0) {
				target[n] = 0;
				if (!strcmp(target, wanted)) {
					owner = (uint32_t)pid;
					break;
				}
			}
		}
		closedir(fds);
	}
	closedir(proc);
	return owner;
}

static void put_port(uint8_t *bytes, unsigned port)
{
	memset(bytes, 0, 4);
	bytes[0] = (uint8_t)(port >> 8);
	bytes[1] = (uint8_t)port;
}

/* The listening IPv4 sockets: fills rows up to max, returns how many there are. */
static uint32_t read_listeners(TcpRow *rows, uint32_t max)
{
	FILE *tcp = fopen("/proc/net/tcp", "r");
	if (!tcp)
		return 0;
	char line[512];
	uint32_t count = 0;
	if (!fgets(line, sizeof line, tcp)) {
		fclose(tcp);
		return 0;
	}
	while (fgets(line, sizeof line, tcp)) {
		unsigned localAddr, localPort, remoteAddr, remotePort, state;
		unsigned long inode;
		if (sscanf(line, " %*d: %x:%x %x:%x %x %*x:%*x %*x:%*x %*x %*d %*d %lu",
			   &localAddr, &localPort, &remoteAddr, &remotePort, &state, &inode) != 6
		    || state != 0x0A)
			continue;
		if (rows && count < max) {
			TcpRow *row = &rows[count];
			row->state = MIB_TCP_STATE_LISTEN;
			row->localAddr = localAddr;
			put_port(row->localPort, localPort);
			row->remoteAddr = remoteAddr;
			put_port(row->remotePort, remotePort);
			row->owningPid = socket_owner(inode);
		}
		count++;
	}
	fclose(tcp);
	return count;
}

uint32_t GetExtendedTcpTable(void *table, int32_t *size, int32_t sort, int32_t ipVersion,
			     int32_t tableClass, int32_t reserved)
{
	(void)sort;
	(void)reserved;
	if (!size || ipVersion != AF_INET_WINDOWS || tableClass != TCP_TABLE_OWNER_PID_LISTENER)
		return ERROR_NOT_SUPPORTED;
	uint32_t count = read_listeners(NULL, 0);
	int32_t needed = (int32_t)(sizeof(uint32_t) + count * sizeof(TcpRow));
	if (!table || *size < needed) {
		*size = needed;
		return ERROR_INSUFFICIENT_BUFFER;
	}
	uint32_t max = (uint32_t)((*size - (int32_t)sizeof(uint32_t)) / (int32_t)sizeof(TcpRow));
	uint32_t filled = read_listeners((TcpRow *)((char *)table + sizeof(uint32_t)), max);
	*(uint32_t *)table = filled < max ? filled : max;
	return NO_ERROR;
}
