/* Stand-in for user32.dll's ReleaseCapture and SendMessage, with which AssistantTalabe hands a
 * drag of its widget to Windows. There is no Windows here: both do nothing, so that the widget's
 * MouseMove handler runs through. Built into libuser32.so beside AssistantTalabe.exe, which Mono
 * loads for user32.dll. */
#include <stdint.h>

int ReleaseCapture(void)
{
    return 1;
}

intptr_t SendMessage(void *hWnd, int msg, int wParam, int lParam)
{
    return 0;
}
