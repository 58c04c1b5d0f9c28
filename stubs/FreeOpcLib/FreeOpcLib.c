/*
 * FreeOpcLib stand-in.
 *
 * A small replacement for the native OPC server library that the program
 * P/Invokes as "FreeOpcLib" (see OPCObject in src/Controls/OPCServerObject.cs).
 * It keeps a node table (objects and string-valued variables) and serves it
 * over a plain text TCP protocol. It is NOT an OPC UA server.
 *
 * Build: gcc -shared -fPIC -O2 -o libFreeOpcLib.so FreeOpcLib.c -lpthread
 *
 * Protocol: one request per line ("\n" or "\r\n"), one reply per request.
 *   LOGIN <user> <password>  -> OK | ERROR login   (needed first if a user is set)
 *   BROWSE                   -> "<id> <parentid> <Object|Variable> <path>[ = <value>]"
 *                               per node, then a line "."
 *   READ <id>                -> <value> | ERROR unknown node | ERROR not a variable
 *   WRITE <id> <value>       -> OK | ERROR not writable | ERROR unknown node
 *   anything else            -> ERROR unknown command
 * Client writes are queued for popVariable().
 */
#define _GNU_SOURCE
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <errno.h>
#include <pthread.h>
#include <unistd.h>
#include <sys/types.h>
#include <sys/socket.h>
#include <sys/select.h>
#include <netinet/in.h>

#define FIRST_NODE_ID 1000
#define MAX_CLIENTS   64
#define LINE_MAX_LEN  4096
#define RESULT_MAX    99

typedef struct {
    int id, parent, is_var, writable;
    char *name, *desc, *type, *value;
} node_t;

typedef struct {
    int fd, authed, len;
    char buf[LINE_MAX_LEN];
} client_t;

static pthread_mutex_t lock = PTHREAD_MUTEX_INITIALIZER;
static node_t *nodes;
static int n_nodes, cap_nodes, next_id = FIRST_NODE_ID;
static int *queue;                 /* ids written by clients, oldest first */
static int n_queue, cap_queue;
static char *cfg_user, *cfg_pass;

static int listen_fd = -1;
static volatile int stop_flag;
static int running;
static pthread_t server_thread;

static char *dupstr(const char *s) { return strdup(s ? s : ""); }

static void set_str(char **dst, const char *s)
{
    char *n = dupstr(s);
    if (n) { free(*dst); *dst = n; }
}

/* caller holds lock */
static node_t *find_node(int id)
{
    for (int i = 0; i < n_nodes; i++)
        if (nodes[i].id == id) return &nodes[i];
    return NULL;
}

/* caller holds lock */
static void clear_nodes(void)
{
    for (int i = 0; i < n_nodes; i++) {
        free(nodes[i].name); free(nodes[i].desc);
        free(nodes[i].type); free(nodes[i].value);
    }
    free(nodes); nodes = NULL; n_nodes = cap_nodes = 0;
    free(queue); queue = NULL; n_queue = cap_queue = 0;
    next_id = FIRST_NODE_ID;
}

static int add_node(int parent, const char *name, const char *desc, const char *type,
                    const char *value, int is_var, int writable)
{
    int id = -1;
    pthread_mutex_lock(&lock);
    if (n_nodes == cap_nodes) {
        int nc = cap_nodes ? cap_nodes * 2 : 64;
        node_t *nn = realloc(nodes, nc * sizeof *nn);
        if (!nn) goto out;
        nodes = nn; cap_nodes = nc;
    }
    node_t *n = &nodes[n_nodes];
    memset(n, 0, sizeof *n);
    n->id = next_id; n->parent = parent; n->is_var = is_var; n->writable = writable;
    n->name = dupstr(name); n->desc = dupstr(desc);
    n->type = dupstr(type); n->value = is_var ? dupstr(value) : NULL;
    id = next_id++;
    n_nodes++;
out:
    pthread_mutex_unlock(&lock);
    return id;
}

/* caller holds lock; a repeated write of an id already waiting is not queued twice */
static void queue_push(int id)
{
    for (int i = 0; i < n_queue; i++)
        if (queue[i] == id) return;
    if (n_queue == cap_queue) {
        int nc = cap_queue ? cap_queue * 2 : 32;
        int *nq = realloc(queue, nc * sizeof *nq);
        if (!nq) return;
        queue = nq; cap_queue = nc;
    }
    queue[n_queue++] = id;
}

/* ---- client protocol ---- */

static void send_all(int fd, const char *s, size_t len)
{
    while (len > 0) {
        ssize_t w = send(fd, s, len, MSG_NOSIGNAL);
        if (w < 0 && errno == EINTR) continue;
        if (w <= 0) return;
        s += w; len -= (size_t)w;
    }
}

static void reply(int fd, const char *s)
{
    send_all(fd, s, strlen(s));
    send_all(fd, "\n", 1);
}

static void print_path(FILE *f, const node_t *n, int depth)
{
    const node_t *p = depth < 32 ? find_node(n->parent) : NULL;
    if (p) { print_path(f, p, depth + 1); fputc('/', f); }
    fputs(n->name, f);
}

static int parse_id(const char *s, const char **rest)
{
    char *end;
    long v = strtol(s, &end, 10);
    if (end == s || (*end && *end != ' ')) return -1;
    *rest = *end ? end + 1 : end;
    return (int)v;
}

static void handle_line(client_t *c, char *line)
{
    const char *rest;
    if (!strncasecmp(line, "LOGIN ", 6) || !strcasecmp(line, "LOGIN")) {
        char *user = line[5] ? line + 6 : line + 5;
        char *pass = strchr(user, ' ');
        if (pass) *pass++ = '\0'; else pass = "";
        pthread_mutex_lock(&lock);
        c->authed = !cfg_user || !cfg_user[0] ||
                    (!strcmp(user, cfg_user) && !strcmp(pass, cfg_pass));
        pthread_mutex_unlock(&lock);
        reply(c->fd, c->authed ? "OK" : "ERROR login");
        return;
    }
    int is_browse = !strcasecmp(line, "BROWSE");
    int is_read = !strncasecmp(line, "READ ", 5);
    int is_write = !strncasecmp(line, "WRITE ", 6);
    if (!is_browse && !is_read && !is_write) { reply(c->fd, "ERROR unknown command"); return; }
    if (!c->authed) { reply(c->fd, "ERROR login required"); return; }

    char *out = NULL; size_t out_len = 0;
    FILE *f = open_memstream(&out, &out_len);
    if (!f) return;
    pthread_mutex_lock(&lock);
    if (is_browse) {
        for (int i = 0; i < n_nodes; i++) {
            node_t *n = &nodes[i];
            fprintf(f, "%d %d %s ", n->id, n->parent, n->is_var ? "Variable" : "Object");
            print_path(f, n, 0);
            if (n->is_var) {   /* keep the reply one line per node */
                fputs(" = ", f);
                for (const char *v = n->value; *v; v++)
                    fputc(*v == '\n' || *v == '\r' ? ' ' : *v, f);
            }
            fputc('\n', f);
        }
        fputs(".\n", f);
    } else {
        int id = parse_id(line + (is_read ? 5 : 6), &rest);
        node_t *n = id < 0 ? NULL : find_node(id);
        if (!n) fputs("ERROR unknown node\n", f);
        else if (is_read && !n->is_var) fputs("ERROR not a variable\n", f);
        else if (is_read) fprintf(f, "%s\n", n->value);
        else if (!n->is_var || !n->writable) fputs("ERROR not writable\n", f);
        else { set_str(&n->value, rest); queue_push(id); fputs("OK\n", f); }
    }
    pthread_mutex_unlock(&lock);
    fclose(f);
    send_all(c->fd, out, out_len);
    free(out);
}

/* returns 0 when the client should be dropped */
static int client_read(client_t *c)
{
    ssize_t r = recv(c->fd, c->buf + c->len, sizeof c->buf - 1 - c->len, 0);
    if (r <= 0) return r < 0 && errno == EINTR;
    c->len += (int)r;
    for (;;) {
        char *nl = memchr(c->buf, '\n', c->len);
        int full = !nl && c->len == (int)sizeof c->buf - 1;  /* overlong line */
        if (!nl && !full) break;
        int llen = nl ? (int)(nl - c->buf) : c->len;
        c->buf[llen] = '\0';
        if (llen > 0 && c->buf[llen - 1] == '\r') c->buf[llen - 1] = '\0';
        handle_line(c, c->buf);
        int used = nl ? llen + 1 : llen;
        c->len -= used;
        memmove(c->buf, c->buf + used, c->len);
    }
    return 1;
}

static void *server_main(void *arg)
{
    (void)arg;
    client_t *clients = calloc(MAX_CLIENTS, sizeof *clients);
    int n_clients = 0;
    if (!clients) return NULL;
    while (!stop_flag) {
        fd_set rd;
        FD_ZERO(&rd);
        FD_SET(listen_fd, &rd);
        int maxfd = listen_fd;
        for (int i = 0; i < n_clients; i++) {
            FD_SET(clients[i].fd, &rd);
            if (clients[i].fd > maxfd) maxfd = clients[i].fd;
        }
        struct timeval tv = { 0, 200000 };   /* re-check stop_flag regularly */
        int r = select(maxfd + 1, &rd, NULL, NULL, &tv);
        if (r <= 0) continue;
        if (FD_ISSET(listen_fd, &rd)) {
            int fd = accept(listen_fd, NULL, NULL);
            if (fd >= 0 && (n_clients >= MAX_CLIENTS || fd >= FD_SETSIZE)) close(fd);
            else if (fd >= 0) {
                client_t *c = &clients[n_clients++];
                c->fd = fd; c->len = 0;
                pthread_mutex_lock(&lock);
                c->authed = !cfg_user || !cfg_user[0];
                pthread_mutex_unlock(&lock);
            }
        }
        for (int i = 0; i < n_clients; i++) {
            if (!FD_ISSET(clients[i].fd, &rd) || client_read(&clients[i])) continue;
            close(clients[i].fd);
            clients[i--] = clients[--n_clients];   /* moved-in client was not in rd */
        }
    }
    for (int i = 0; i < n_clients; i++) close(clients[i].fd);
    free(clients);
    return NULL;
}

/* ---- exported API ---- */

float getVersion(void) { return 1.0f; }

int shutdownServer(void)
{
    if (running) {
        stop_flag = 1;
        pthread_join(server_thread, NULL);
        running = 0;
    }
    if (listen_fd >= 0) { close(listen_fd); listen_fd = -1; }
    return 1;
}

int initOPC(const char *username, const char *password, int port)
{
    shutdownServer();
    pthread_mutex_lock(&lock);
    set_str(&cfg_user, username);
    set_str(&cfg_pass, password);
    clear_nodes();
    pthread_mutex_unlock(&lock);

    int fd = socket(AF_INET, SOCK_STREAM, 0);
    if (fd < 0) return 0;
    int one = 1;
    setsockopt(fd, SOL_SOCKET, SO_REUSEADDR, &one, sizeof one);
    struct sockaddr_in a;
    memset(&a, 0, sizeof a);
    a.sin_family = AF_INET;
    a.sin_addr.s_addr = htonl(INADDR_ANY);
    a.sin_port = htons((unsigned short)port);
    if (port <= 0 || port > 65535 || fd >= FD_SETSIZE ||
        bind(fd, (struct sockaddr *)&a, sizeof a) < 0 || listen(fd, 16) < 0) {
        close(fd);
        return 0;
    }
    listen_fd = fd;
    return 1;
}

int runServer(void)
{
    if (running) return 1;
    if (listen_fd < 0) return 0;
    stop_flag = 0;
    if (pthread_create(&server_thread, NULL, server_main, NULL) != 0) return 0;
    running = 1;
    return 1;
}

int isRunning(void) { return running; }

int addNodeObject(int parentid, const char *objectName, const char *description)
{
    return add_node(parentid, objectName, description, NULL, NULL, 0, 0);
}

int addVariable(int parentid, const char *variableName, const char *dataType,
                const char *value, int bWritable)
{
    return add_node(parentid, variableName, variableName, dataType, value, 1, bWritable != 0);
}

int readVariable(int nodeId, const char *valType, unsigned char *result)
{
    (void)valType;
    int len = -1;
    pthread_mutex_lock(&lock);
    node_t *n = find_node(nodeId);
    if (n && n->is_var) {
        len = (int)strlen(n->value);
        if (len > RESULT_MAX) len = RESULT_MAX;
        if (result) memcpy(result, n->value, (size_t)len);
    }
    pthread_mutex_unlock(&lock);
    return len;
}

int writeVariable(int nodeId, const char *val, const char *type)
{
    (void)type;
    int ok = 0;
    pthread_mutex_lock(&lock);
    node_t *n = find_node(nodeId);
    if (n && n->is_var) { set_str(&n->value, val); ok = 1; }
    pthread_mutex_unlock(&lock);
    return ok;
}

int popVariable(void)
{
    int id = -1;
    pthread_mutex_lock(&lock);
    if (n_queue > 0) {
        id = queue[0];
        memmove(queue, queue + 1, (size_t)(n_queue - 1) * sizeof *queue);
        n_queue--;
    }
    pthread_mutex_unlock(&lock);
    return id;
}
