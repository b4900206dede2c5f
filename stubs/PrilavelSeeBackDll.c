/*
 * Stand-in for PrilavelSeeBackDll.dll, the item dump of a backup file, built as
 * libPrilavelSeeBackDll.so; the exe's .config maps the entry point _PrilavelDecode@12 to
 * PrilavelDecode. The file is 4 header bytes and then SECS-II items; each item is sent as one
 * text line, indented by its nesting, to the window m_h with message msgid through SendMessage
 * (libUSER32.so), e.g.
 *   <L [2]
 *     <A [16] "2026121812000000">
 *     <U4 [1] 7>
 * Returns 0 when the file was read whole, -1 when it can't be read and -2 when it ends early or
 * holds an item that can't be read; the lines before that are sent.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>

extern intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wp, intptr_t lp);

typedef struct {
    const unsigned char *buf;
    long len;
    long pos;
    intptr_t hwnd;
    int msgid;
} dump_t;

static const char *format_name(int fmt, int *size)
{
    switch (fmt) {
    case 0: *size = 0; return "L";
    case 8: *size = 1; return "B";
    case 9: *size = 1; return "BOOLEAN";
    case 16: *size = 1; return "A";
    case 17: *size = 1; return "J";
    case 24: *size = 8; return "I8";
    case 25: *size = 1; return "I1";
    case 26: *size = 2; return "I2";
    case 28: *size = 4; return "I4";
    case 32: *size = 8; return "F8";
    case 36: *size = 4; return "F4";
    case 40: *size = 8; return "U8";
    case 41: *size = 1; return "U1";
    case 42: *size = 2; return "U2";
    case 44: *size = 4; return "U4";
    }
    return NULL;
}

/* One element as text: big-endian data of the given format. */
static int element(char *out, int fmt, const unsigned char *p, int size)
{
    uint64_t v = 0;
    int i;
    for (i = 0; i < size; i++)
        v = (v << 8) | p[i];
    switch (fmt) {
    case 8: return sprintf(out, " 0x%02X", (unsigned)v);
    case 9: return sprintf(out, " %s", v ? "true" : "false");
    case 25: return sprintf(out, " %d", (int8_t)v);
    case 26: return sprintf(out, " %d", (int16_t)v);
    case 28: return sprintf(out, " %d", (int32_t)v);
    case 24: return sprintf(out, " %lld", (long long)(int64_t)v);
    case 32: { double d; memcpy(&d, &v, 8); return sprintf(out, " %g", d); }
    case 36: { uint32_t u = (uint32_t)v; float f; memcpy(&f, &u, 4); return sprintf(out, " %g", f); }
    default: return sprintf(out, " %llu", (unsigned long long)v);
    }
}

static int dump_item(dump_t *d, int depth)
{
    int fmt, n_len, size, i;
    long len = 0, count;
    const char *name;
    char *line, *p;

    if (d->pos >= d->len)
        return -2;
    fmt = d->buf[d->pos] >> 2;
    n_len = d->buf[d->pos] & 3;
    name = format_name(fmt, &size);
    if (name == NULL || n_len == 0 || d->pos + 1 + n_len > d->len)
        return -2;
    for (i = 0; i < n_len; i++)
        len = (len << 8) | d->buf[d->pos + 1 + i];
    d->pos += 1 + n_len;
    if (size > 0 && d->pos + len > d->len)
        return -2;
    count = size > 0 ? len / size : len;

    line = malloc(depth * 2 + 64 + (size > 0 ? count * 32 + len : 0));
    if (line == NULL)
        return -2;
    p = line + sprintf(line, "%*s<%s [%ld]", depth * 2, "", name, count);
    if (fmt == 16 || fmt == 17) {
        *p++ = ' ';
        *p++ = '"';
        memcpy(p, d->buf + d->pos, len);
        p += len;
        *p++ = '"';
    } else if (size > 0) {
        for (i = 0; i < count; i++)
            p += element(p, fmt, d->buf + d->pos + (long)i * size, size);
    }
    if (size > 0)
        *p++ = '>';
    *p = '\0';
    SendMessage(d->hwnd, d->msgid, (intptr_t)line, 0);
    free(line);

    if (size > 0) {
        d->pos += len;
        return 0;
    }
    for (i = 0; i < count; i++) {
        if (dump_item(d, depth + 1) < 0)
            return -2;
    }
    return 0;
}

int PrilavelDecode(const char *sname, intptr_t m_h, int msgid)
{
    FILE *fp = fopen(sname, "rb");
    unsigned char *buf;
    long len;
    int ret = 0;
    dump_t d;

    if (fp == NULL)
        return -1;
    fseek(fp, 0, SEEK_END);
    len = ftell(fp);
    fseek(fp, 0, SEEK_SET);
    buf = malloc(len > 0 ? len : 1);
    if (buf == NULL || fread(buf, 1, len, fp) != (size_t)len) {
        fclose(fp);
        free(buf);
        return -1;
    }
    fclose(fp);

    d.buf = buf;
    d.len = len;
    d.pos = 4;
    d.hwnd = m_h;
    d.msgid = msgid;
    if (len < 4)
        ret = -2;
    while (ret == 0 && d.pos < d.len)
        ret = dump_item(&d, 0);
    free(buf);
    return ret;
}
