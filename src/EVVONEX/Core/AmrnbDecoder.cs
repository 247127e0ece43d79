using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace EVVONEX.Core
{
    /// <summary>
    /// AMR-NB decoder for voice messages: a run of frames in the storage format of RFC 4867 (a
    /// header byte, frame type in bits 3-6, then the frame's bits) becomes 8 kHz 16-bit samples,
    /// 160 a frame. The decoding is done by Debian's libopencore-amrnb.
    /// </summary>
    public class AmrnbDecoder
    {
        private const string LibName = "libopencore-amrnb.so.0";
        private const int L_FRAME = 160;

        [DllImport(LibName)]
        private static extern IntPtr Decoder_Interface_init();

        [DllImport(LibName)]
        private static extern void Decoder_Interface_exit(IntPtr state);

        [DllImport(LibName)]
        private static extern void Decoder_Interface_Decode(IntPtr state, byte[] input, short[] output, int bfi);

        /// <summary>
        /// Bytes after the header byte for each frame type: the eight speech modes, SID, three
        /// unused types, and four without data.
        /// </summary>
        private static readonly int[] frameBytes = new int[] { 12, 13, 15, 17, 19, 20, 26, 31, 5, 0, 0, 0, 0, 0, 0, 0 };

        private static IntPtr decoderState = IntPtr.Zero;

        /// <summary>
        /// Starts a new stream, dropping the state of the one before.
        /// </summary>
        public static void init()
        {
            if (decoderState != IntPtr.Zero)
            {
                Decoder_Interface_exit(decoderState);
            }
            decoderState = Decoder_Interface_init();
        }

        /// <summary>
        /// Decodes every whole frame of data; a cut frame at the end is left out.
        /// </summary>
        public static short[] decode(byte[] data)
        {
            if (decoderState == IntPtr.Zero)
            {
                init();
            }
            List<short> samples = new List<short>();
            short[] frame = new short[L_FRAME];
            int pos = 0;
            while (pos < data.Length)
            {
                int frameType = (data[pos] >> 3) & 0x0f;
                int size = 1 + frameBytes[frameType];
                if (pos + size > data.Length)
                {
                    break;
                }
                byte[] input = new byte[32];
                Buffer.BlockCopy(data, pos, input, 0, size);
                Decoder_Interface_Decode(decoderState, input, frame, 0);
                samples.AddRange(frame);
                pos += size;
            }
            return samples.ToArray();
        }
    }
}
