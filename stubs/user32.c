/* Stand-in for Windows' user32.dll: SendInput moves a kept cursor, GetCursorPos reads it. */
typedef struct
{
    int type;
    struct { int dx, dy; unsigned data, flags, time; void *extra; } mi;
} INPUT;

static int x, y;

unsigned SendInput(unsigned n, INPUT *in, int size)
{
    if (size != sizeof(INPUT))
        return 0;
    for (unsigned i = 0; i < n; i++)
        if (in[i].type == 0 && in[i].mi.flags & 1)
        {
            x += in[i].mi.dx;
            y += in[i].mi.dy;
        }
    return n;
}

int GetCursorPos(int *point)
{
    point[0] = x;
    point[1] = y;
    return 1;
}
