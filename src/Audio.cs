/*
 * Declares two native entry points in the DGAudioMMX library, both using the Cdecl calling
 * convention, for starting audio and processing 16-bit sample buffers.
 */
namespace ProcessorInterfaceApp 
{
    using Processor = Gain5dsp;
    using System;
    using System.Diagnostics; // For Debug.Assert
    using System.Resources;
    using System.Runtime.InteropServices;
    using System.Timers;
    using System.Windows.Forms;
    using System.Text; //for StringBuilder and Encoding
	
    public class Audio
    {
        [DllImport("DGAudioMMX", CallingConvention = CallingConvention.Cdecl)]
        static extern int AudioInit();

        /// <summary>
        /// No buffer length is passed, so both arrays must already have the size the native side
        /// expects.
        /// </summary>
        [DllImport("DGAudioMMX", CallingConvention = CallingConvention.Cdecl)]
        unsafe static extern void ProcessAudio(Int16[] inBuff, Int16[] outBuff);
    }
}
