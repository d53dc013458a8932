/* Stand-in for Windows' dwmapi.dll under Mono: no desktop composition on X11. Mono marshals
   LorveZo's [DllImport("dwmapi.dll", PreserveSig = false)] bool DwmIsCompositionEnabled() as a
   plain call returning the bool (it ignores PreserveSig=false), so this returns FALSE.
   gcc -shared -fPIC -O2 -o Out/libdwmapi.so stubs/dwmapi/dwmapi.c */
int DwmIsCompositionEnabled(void) { return 0; }
