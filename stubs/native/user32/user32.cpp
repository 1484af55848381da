// Stand-in for the Win32 user32 library: SendMessageW hands each message to the handler that the
// stand-in host registers (the host's windows are managed WinForms windows, see stubs/Host).
#include <cstdint>

typedef intptr_t (*MessageHandler)(intptr_t hWnd, uint32_t msg, uintptr_t wParam, intptr_t lParam);

static MessageHandler s_handler = nullptr;

extern "C" void SetMessageHandler(MessageHandler handler)
{
  s_handler = handler;
}

// Synchronous, like the real one: returns the handler's result, or 0 when no handler is set.
extern "C" intptr_t SendMessageW(intptr_t hWnd, uint32_t msg, uintptr_t wParam, intptr_t lParam)
{
  return s_handler ? s_handler(hWnd, msg, wParam, lParam) : 0;
}
