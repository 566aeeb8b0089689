/*
 * Stand-in for the Windows device DLLs that pcp_photo.exe calls (they cannot be had on this
 * machine). Built by DralaDex.csproj on non-Windows machines as libdevices.so beside
 * pcp_photo.exe; the dllmap entries of pcp_photo.exe.config send these imports here:
 *
 * avicap32.dll / User32.dll (CCamrea_usbauto, the USB camera):
 *   capCreateCaptureWindowA gives a capture window handle; SendMessage to it:
 *   WM_CAP_DRIVER_CONNECT connects the stand-in camera, WM_CAP_DRIVER_DISCONNECT disconnects it,
 *   WM_CAP_FILE_SAVEDIB writes the camera's frame (the picture file named by the environment
 *   variable DRALADEX_CAMERA_FRAME, copied byte for byte; give a .bmp to match a real DIB) to
 *   the path in lParam, Windows '\' separators read as '/'. It fails when the camera is not
 *   connected or no frame file can be read. Other capture messages succeed and do nothing.
 *   There is no preview picture.
 * user32.dll (Form1 dragging its window): ReleaseCapture and SendMessage to any other window
 *   do nothing.
 * termb.DLL (the ID card reader): port 1001 (the first USB port) answers CVR_InitComm.
 *   A card lies on the reader while the file named by DRALADEX_ID_CARD exists; CVR_Authenticate
 *   finds it once per placing (the file gone, changed or replaced makes a new placing).
 *   CVR_Read_Content reads it; GetPeople... fill the caller's buffer with up to *len bytes
 *   and set *len to the bytes given.
 *   Card file: nine text lines in GB2312, each ending in "\n" (a "\r" before it is dropped):
 *     name, ID code, sex, nation, birthday, address, issuing department, start date, end date
 *   then the portrait's bytes (a real reader gives a 102 x 126 24-bit BMP, 38862 bytes) up to
 *   the end of the file. An empty line is an empty field.
 * winmm.dll (CSound): mciSendString accepts every command and plays nothing.
 */
#include <stdint.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sys/stat.h>

#define WM_USER 0x400
#define WM_CAP_DRIVER_CONNECT (WM_USER + 10)
#define WM_CAP_DRIVER_DISCONNECT (WM_USER + 11)
#define WM_CAP_FILE_SAVEDIB (WM_USER + 25)

/* ---- avicap32.dll / User32.dll ---- */

/* A window handle as Windows gives them: a small number (the code reads it with ToInt32) */
#define CAPTURE_WINDOW ((void *)(intptr_t)0x20a4)
static int connected;

void *capCreateCaptureWindowA(const char *name, int style, int x, int y, int w, int h,
                              void *parent, int id)
{
    return CAPTURE_WINDOW;
}

static int save_frame(const char *target)
{
    const char *frame = getenv("DRALADEX_CAMERA_FRAME");
    char path[4096];
    char buf[65536];
    size_t n;
    int ok = 1;
    FILE *in, *out;

    if (!connected || frame == NULL || target == NULL || strlen(target) >= sizeof path)
        return 0;
    strcpy(path, target);
    for (char *p = path; *p; p++)
        if (*p == '\\')
            *p = '/';
    in = fopen(frame, "rb");
    if (in == NULL)
        return 0;
    out = fopen(path, "wb");
    if (out == NULL) {
        fclose(in);
        return 0;
    }
    while ((n = fread(buf, 1, sizeof buf, in)) > 0)
        if (fwrite(buf, 1, n, out) != n)
            ok = 0;
    fclose(in);
    if (fclose(out) != 0)
        ok = 0;
    return ok;
}

int SendMessage(void *hwnd, int msg, int wParam, intptr_t lParam)
{
    if (hwnd != CAPTURE_WINDOW)
        return 0;
    switch (msg) {
    case WM_CAP_DRIVER_CONNECT:
        connected = 1;
        return 1;
    case WM_CAP_DRIVER_DISCONNECT:
        connected = 0;
        return 1;
    case WM_CAP_FILE_SAVEDIB:
        return save_frame((const char *)lParam);
    default:
        return 1;
    }
}

int ReleaseCapture(void)
{
    return 1;
}

/* ---- termb.DLL ---- */

#define FIELDS 9

static unsigned char *card;        /* the card file's bytes as last read */
static size_t field_at[FIELDS], field_len[FIELDS], photo_at, photo_len;
static int card_read;
static struct stat placed;         /* the card that CVR_Authenticate found last */
static int have_placed;

int CVR_InitComm(int port)
{
    return port == 1001 ? 1 : 0;
}

int CVR_CloseComm(void)
{
    return 1;
}

int CVR_Authenticate(void)
{
    const char *name = getenv("DRALADEX_ID_CARD");
    struct stat st;

    if (name == NULL || stat(name, &st) != 0) {
        have_placed = 0;
        return 0;
    }
    if (have_placed && st.st_ino == placed.st_ino && st.st_size == placed.st_size
        && st.st_mtim.tv_sec == placed.st_mtim.tv_sec && st.st_mtim.tv_nsec == placed.st_mtim.tv_nsec)
        return 0;
    placed = st;
    have_placed = 1;
    return 1;
}

int CVR_Read_Content(int active)
{
    const char *name = getenv("DRALADEX_ID_CARD");
    FILE *f;
    long size;
    size_t at = 0;

    card_read = 0;
    free(card);
    card = NULL;
    if (name == NULL || (f = fopen(name, "rb")) == NULL)
        return 0;
    if (fseek(f, 0, SEEK_END) != 0 || (size = ftell(f)) < 0 || fseek(f, 0, SEEK_SET) != 0
        || (card = malloc(size + 1)) == NULL || fread(card, 1, size, f) != (size_t)size) {
        fclose(f);
        return 0;
    }
    fclose(f);
    for (int i = 0; i < FIELDS; i++) {
        unsigned char *nl = memchr(card + at, '\n', size - at);
        if (nl == NULL)
            return 0;
        field_at[i] = at;
        field_len[i] = nl - (card + at);
        if (field_len[i] > 0 && card[at + field_len[i] - 1] == '\r')
            field_len[i]--;
        at = nl - card + 1;
    }
    photo_at = at;
    photo_len = size - at;
    card_read = 1;
    return 1;
}

static int give(size_t at, size_t len, unsigned char *buf, int *buflen)
{
    if (!card_read || *buflen < 0)
        return 0;
    if (len > (size_t)*buflen)
        len = *buflen;
    memcpy(buf, card + at, len);
    *buflen = (int)len;
    return 1;
}

int GetPeopleName(unsigned char *buf, int *len) { return give(field_at[0], field_len[0], buf, len); }
int GetPeopleIDCode(unsigned char *buf, int *len) { return give(field_at[1], field_len[1], buf, len); }
int GetPeopleSex(unsigned char *buf, int *len) { return give(field_at[2], field_len[2], buf, len); }
int GetPeopleNation(unsigned char *buf, int *len) { return give(field_at[3], field_len[3], buf, len); }
int GetPeopleBirthday(unsigned char *buf, int *len) { return give(field_at[4], field_len[4], buf, len); }
int GetPeopleAddress(unsigned char *buf, int *len) { return give(field_at[5], field_len[5], buf, len); }
int GetDepartment(unsigned char *buf, int *len) { return give(field_at[6], field_len[6], buf, len); }
int GetStartDate(unsigned char *buf, int *len) { return give(field_at[7], field_len[7], buf, len); }
int GetEndDate(unsigned char *buf, int *len) { return give(field_at[8], field_len[8], buf, len); }

int GetBMPData(unsigned char *buf, int *len)
{
    return photo_len > 0 ? give(photo_at, photo_len, buf, len) : 0;
}

/* ---- winmm.dll ---- */

int mciSendString(const char *command, char *ret, int retlen, void *callback)
{
    return 0;
}
