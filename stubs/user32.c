/*
 * Stand-in for USER32.dll SendMessage (Windows), built as libUSER32.so for Mono.
 * The message goes to the window's WndProc the way Mono's own Windows Forms delivers it:
 * System.Windows.Forms.XplatUI.SendMessage(IntPtr, Msg, IntPtr, IntPtr), called through
 * Mono's embedding API. A handle that is no window (0) gets nothing, and 0 is returned.
 * wp and lp are taken as pointer-sized; where the caller passed an int, only the low 32 bits
 * are meaningful, and the receivers read them as int.
 */
#include <stdint.h>
#include <mono/jit/jit.h>
#include <mono/metadata/appdomain.h>
#include <mono/metadata/assembly.h>
#include <mono/metadata/class.h>
#include <mono/metadata/image.h>
#include <mono/metadata/object.h>

static MonoMethod *send_method;

intptr_t SendMessage(intptr_t hwnd, int msg, intptr_t wp, intptr_t lp)
{
    if (hwnd == 0)
        return 0;
    if (send_method == NULL) {
        MonoImage *image = mono_image_loaded("System.Windows.Forms");
        MonoClass *klass;
        if (image == NULL)
            return 0;
        klass = mono_class_from_name(image, "System.Windows.Forms", "XplatUI");
        if (klass == NULL)
            return 0;
        send_method = mono_class_get_method_from_name(klass, "SendMessage", 4);
        if (send_method == NULL)
            return 0;
    }
    void *args[4] = { &hwnd, &msg, &wp, &lp };
    MonoObject *exc = NULL;
    MonoObject *ret = mono_runtime_invoke(send_method, NULL, args, &exc);
    if (exc != NULL || ret == NULL)
        return 0;
    return *(intptr_t *)mono_object_unbox(ret);
}
