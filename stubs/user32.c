/* Stand-in for USER32.DLL under Mono on Linux: the two functions that LicenseDialog imports.
   It reports the real scroll state of the text box whose handle it is given, read from Mono's
   Windows Forms through Mono's embedding API: Control.FromHandle(hWnd), the vertical scroll bar
   that TextBoxBase keeps in its field vscroll, and that bar's Minimum, Maximum and Value.
   Built by the README's test command into libUSER32.DLL.so; found through LD_LIBRARY_PATH. */
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/object.h>

#define EM_GETSCROLLPOS (0x0400 + 221)
#define SB_VERT 1

typedef struct { int x, y; } POINT;

static MonoClass *forms_class(const char *name)
{
    return mono_class_from_name(mono_image_loaded("System.Windows.Forms"), "System.Windows.Forms", name);
}

static MonoObject *vertical_bar(void *hWnd)
{
    void *args[] = { &hWnd };
    MonoMethod *from_handle = mono_class_get_method_from_name(forms_class("Control"), "FromHandle", 1);
    MonoObject *control = mono_runtime_invoke(from_handle, NULL, args, NULL);
    MonoObject *bar = NULL;
    if (control)
        mono_field_get_value(control, mono_class_get_field_from_name(forms_class("TextBoxBase"), "vscroll"), &bar);
    return bar;
}

static int bar_value(MonoObject *bar, const char *name)
{
    MonoProperty *property = mono_class_get_property_from_name(forms_class("ScrollBar"), name);
    return *(int *)mono_object_unbox(mono_property_get_value(property, bar, NULL, NULL));
}

int GetScrollRange(void *hWnd, int nBar, int *lpMinPos, int *lpMaxPos)
{
    MonoObject *bar = nBar == SB_VERT ? vertical_bar(hWnd) : NULL;
    if (!bar)
        return 0;
    *lpMinPos = bar_value(bar, "Minimum");
    *lpMaxPos = bar_value(bar, "Maximum");
    return 1;
}

void *SendMessage(void *hWnd, int Msg, int wParam, POINT *lParam)
{
    MonoObject *bar = Msg == EM_GETSCROLLPOS ? vertical_bar(hWnd) : NULL;
    if (bar)
        lParam->y = bar_value(bar, "Value");
    return (void *)1;
}
