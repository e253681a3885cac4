/*
 * Stand-in for the native calls the add-in makes, none of which exists on Linux:
 * Mastercam's core (set_save_with_mask, get_MainFrame, CFile_DoFileSave, SldSetFaceColor,
 * SldGetFaceColor), the Parasolid kernel (ps_is_face, ps_is_face_planar) and Windows
 * (shlwapi's PathFileExistsW, kernel32's DeleteFileW, dwmapi's DwmSetWindowAttribute).
 * The host's part is a small table of faces that host_add_face fills.
 */
#include <stdbool.h>
#include <stdint.h>
#include <stdio.h>
#include <unistd.h>

#define MAX_FACES 1024
#define MAX_PATH_BYTES 4096

struct face
{
    int tag;
    bool planar;
    unsigned char color;
};

static struct face faces[MAX_FACES];
static int face_count = 0;
static bool save_with_mask = false;
static int main_frame = 1;

static struct face *find_face(int tag)
{
    for (int i = 0; i < face_count; i++)
    {
        if (faces[i].tag == tag)
        {
            return &faces[i];
        }
    }
    return NULL;
}

/* Windows passes file names as UTF-16; this file system takes UTF-8. */
static const char *to_utf8(const uint16_t *wide, char *out)
{
    size_t n = 0;
    for (; *wide && n + 4 < MAX_PATH_BYTES; wide++)
    {
        uint32_t c = *wide;
        if (c >= 0xD800 && c < 0xDC00 && wide[1] >= 0xDC00 && wide[1] < 0xE000)
        {
            c = 0x10000 + ((c - 0xD800) << 10) + (*++wide - 0xDC00);
        }
        if (c < 0x80)
        {
            out[n++] = (char)c;
        }
        else if (c < 0x800)
        {
            out[n++] = (char)(0xC0 | (c >> 6));
            out[n++] = (char)(0x80 | (c & 0x3F));
        }
        else if (c < 0x10000)
        {
            out[n++] = (char)(0xE0 | (c >> 12));
            out[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[n++] = (char)(0x80 | (c & 0x3F));
        }
        else
        {
            out[n++] = (char)(0xF0 | (c >> 18));
            out[n++] = (char)(0x80 | ((c >> 12) & 0x3F));
            out[n++] = (char)(0x80 | ((c >> 6) & 0x3F));
            out[n++] = (char)(0x80 | (c & 0x3F));
        }
    }
    out[n] = '\0';
    return out;
}

void host_add_face(int tag, bool planar)
{
    struct face *face = find_face(tag);
    if (face == NULL && face_count < MAX_FACES)
    {
        face = &faces[face_count++];
        face->tag = tag;
        face->color = 0;
    }
    if (face != NULL)
    {
        face->planar = planar;
    }
}

bool ps_is_face(int tag)
{
    return find_face(tag) != NULL;
}

bool ps_is_face_planar(int tag)
{
    struct face *face = find_face(tag);
    return face != NULL && face->planar;
}

bool SldSetFaceColor(int tag, unsigned char color)
{
    struct face *face = find_face(tag);
    if (face == NULL)
    {
        return false;
    }
    face->color = color;
    return true;
}

int SldGetFaceColor(int tag, unsigned char *color)
{
    struct face *face = find_face(tag);
    if (face == NULL)
    {
        return 0;
    }
    *color = face->color;
    return 1;
}

void set_save_with_mask(bool with_mask)
{
    save_with_mask = with_mask;
}

void *get_MainFrame(void)
{
    return &main_frame;
}

bool CFile_DoFileSave(const uint16_t *filename, void *frame, bool p2, bool p3)
{
    char path[MAX_PATH_BYTES];
    FILE *file = fopen(to_utf8(filename, path), "w");
    if (file == NULL)
    {
        return false;
    }
    fputs("solid part\nendsolid part\n", file);
    return fclose(file) == 0;
}

int PathFileExistsW(const uint16_t *filename)
{
    char path[MAX_PATH_BYTES];
    return access(to_utf8(filename, path), F_OK) == 0;
}

int DeleteFileW(const uint16_t *filename)
{
    char path[MAX_PATH_BYTES];
    return unlink(to_utf8(filename, path)) == 0;
}

int DwmSetWindowAttribute(void *hwnd, uint32_t attribute, const void *value, uint32_t size)
{
    return 0;
}
