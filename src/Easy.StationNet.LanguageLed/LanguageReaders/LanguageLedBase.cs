/*
 * Sends text to a port through the native dsbdll export, registered with the factory as company
 * "上海宇驰".
 */
using System.Runtime.InteropServices;

namespace Easy.StationNet.LanguageLed
{
    [LanguageReader("上海宇驰")]
    public class LanguageLedBase : LanguageReader
    {
        [DllImport("CKY95H.DLL", EntryPoint = "dsbdll", CallingConvention = CallingConvention.StdCall)]
        public static extern int dsbdll(int outport, string outstring);

        public void Out(int outport, string outstring)
        {
            
            // The native call's int result is not returned.
            dsbdll(outport, outstring);
        }
    }
}
