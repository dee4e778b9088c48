/*
 * STAND-IN for the Windows calls RenveTia makes (Windows is its host; Mono on Linux has neither):
 *   user32 HideCaret          - the wizard's read-only text box hides its caret: nothing to hide here, it succeeds.
 *   gdi32  CreateRoundRectRgn - RoundedPanel/RoundedButton clip themselves to it: returns a libgdiplus region
 *                               (GpRegion*) of the rectangle, which Mono's Region.FromHrgn accepts; corners stay square.
 *   gdi32  DeleteObject       - frees that region once Region.FromHrgn has copied it.
 * Built as libuser32.so and libGdi32.so, which Mono finds on LD_LIBRARY_PATH.
 */
#include <dlfcn.h>
#include <stddef.h>

typedef struct { float X, Y, Width, Height; } GpRectF;

int HideCaret(void *hWnd)
{
    (void)hWnd;
    return 1;
}

static void *gdiplus_function(const char *name)
{
    void *gdiplus = dlopen("libgdiplus.so.0", RTLD_LAZY);
    return gdiplus ? dlsym(gdiplus, name) : NULL;
}

int DeleteObject(void *region)
{
    static int (*delete_region)(void *);

    if (!delete_region)
        delete_region = (int (*)(void *))gdiplus_function("GdipDeleteRegion");
    return region && delete_region && delete_region(region) == 0;
}

void *CreateRoundRectRgn(int left, int top, int right, int bottom, int widthEllipse, int heightEllipse)
{
    static int (*create_region_rect)(const GpRectF *, void **);
    GpRectF rect = { (float)left, (float)top, (float)(right - left), (float)(bottom - top) };
    void *region = NULL;

    (void)widthEllipse;
    (void)heightEllipse;
    if (!create_region_rect)
    {
        create_region_rect = (int (*)(const GpRectF *, void **))gdiplus_function("GdipCreateRegionRect");
        if (!create_region_rect)
            return NULL;
    }
    return create_region_rect(&rect, &region) == 0 ? region : NULL;
}
