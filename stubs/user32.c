/* Stand-in for user32.dll's GetWindowDC and ReleaseDC. Windows' window DC has no counterpart under
 * Mono, so GetWindowDC returns 0, which textProgressBar treats as nothing to draw on. */
void *GetWindowDC(void *hwnd)
{
    return 0;
}

int ReleaseDC(void *hwnd, void *hdc)
{
    return 0;
}
