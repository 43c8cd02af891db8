/* Stand-in for the native renderer library Pdf2ImgAPI: one record per optional content group. */
#include <stdlib.h>
#include <string.h>
#include <uchar.h>

typedef struct { char16_t *name; int label, visible, level; } Ocg;

Ocg *Pdf2ImgOcgCreate(const char16_t *name, int label, int visible, int level)
{
    Ocg *ocg = calloc(1, sizeof *ocg);
    if (name) {
        size_t length = 1;
        while (name[length - 1]) length++;
        ocg->name = memcpy(malloc(length * sizeof *name), name, length * sizeof *name);
    }
    ocg->label = label;
    ocg->visible = visible;
    ocg->level = level;
    return ocg;
}

const char16_t *Pdf2ImgOcgGetNameW(Ocg *ocg) { return ocg ? ocg->name : NULL; }
int Pdf2ImgOcgGetLabel(Ocg *ocg) { return ocg && ocg->label; }
int Pdf2ImgOcgGetVisible(Ocg *ocg) { return ocg && ocg->visible; }
void Pdf2ImgOcgSetVisible(Ocg *ocg, int visible) { if (ocg) ocg->visible = visible; }
int Pdf2ImgOcgGetLevel(Ocg *ocg) { return ocg ? ocg->level : 0; }
