// Voice messages: after the start (SoundHelp.Init -> SoundMsgManager.Init makes the
// voice folder), a recording (raw 8 kHz PCM) becomes a WAV, its duration is read, it is encoded to
// AMR-NB 5.15 kbit/s frames by the game's own encoder, and frames from the server are decoded
// (libopencore-amrnb) back to a WAV close to the recording. An empty recording gives no audio.
using System;
using System.IO;
using System.Linq;
using EVVONEX.Core;
using SLua;
using Xunit;

public class SoundMsgTests
{
    /// <summary>
    /// Voiced speech as a source-filter model makes it: a glottal pulse train (110-130 Hz) through
    /// three moving formant resonators, in syllables.
    /// </summary>
    static short[] Speech(int n)
    {
        short[] x = new short[n];
        double[] fr = { 700, 1220, 2600 };
        double[] bw = { 130, 70, 160 };
        double[,] y = new double[3, 2];
        double phase = 0, prev = 0;
        for (int i = 0; i < n; i++)
        {
            double t = i / 8000.0;
            phase += (120 + 10 * Math.Sin(2 * Math.PI * 0.7 * t)) / 8000.0;
            double src = 0;
            if (phase >= 1)
            {
                phase -= 1;
                src = 1;
            }
            double v = src - 0.95 * prev;
            prev = src;
            double sum = 0;
            for (int k = 0; k < 3; k++)
            {
                double f = fr[k] * (1 + 0.15 * Math.Sin(2 * Math.PI * (0.5 + k * 0.3) * t));
                double r = Math.Exp(-Math.PI * bw[k] / 8000), c = 2 * r * Math.Cos(2 * Math.PI * f / 8000);
                double o = v + c * y[k, 0] - r * r * y[k, 1];
                y[k, 1] = y[k, 0];
                y[k, 0] = o;
                sum += o / (k + 1);
            }
            double env = Math.Max(0, Math.Sin(Math.PI * 2.5 * t));
            x[i] = (short)Math.Max(-32000, Math.Min(32000, 6000 * env * sum));
        }
        return x;
    }

    static short[] WavSamples(byte[] wav)
    {
        short[] s = new short[(wav.Length - 44) / 2];
        Buffer.BlockCopy(wav, 44, s, 0, s.Length * 2);
        return s;
    }

    /// <summary>Best normalized correlation of b against a, b shifted by 0..maxLag samples.</summary>
    static double Correlation(short[] a, short[] b, int maxLag, out int bestLag)
    {
        double best = -1;
        bestLag = 0;
        for (int lag = 0; lag <= maxLag; lag++)
        {
            double sab = 0, saa = 0, sbb = 0;
            int n = Math.Min(a.Length, b.Length - lag);
            for (int i = 0; i < n; i++)
            {
                sab += (double)a[i] * b[i + lag];
                saa += (double)a[i] * a[i];
                sbb += (double)b[i + lag] * b[i + lag];
            }
            double c = sab / Math.Sqrt(saa * sbb + 1e-9);
            if (c > best)
            {
                best = c;
                bestLag = lag;
            }
        }
        return best;
    }

    [Fact]
    public void Recording_ToWav_ToAmrnb_AndBack_IsCloseToTheInput()
    {
        BootSupport.Prepare(fresh: true);
        try
        {
            BootSupport.Start();
            Assert.True(BootSupport.RunUntil(() => Directory.Exists(PathManager.SoundDirPath), 60), "the start made no voice folder: " + string.Join(" | ", BootSupport.Logs.Take(20)));
            SoundMsgManager msg = SoundMsgManager.Instance;
            Assert.Equal(PathManager.SoundDirPath, msg.GetSoundDirect());

            // The recorder leaves raw PCM under the message's name; PcmToWavFile makes it a WAV.
            short[] speech = Speech(16000);
            byte[] pcm = new byte[speech.Length * 2];
            Buffer.BlockCopy(speech, 0, pcm, 0, pcm.Length);
            File.WriteAllBytes(PathManager.SoundPath("rec"), pcm);
            msg.PcmToWavFile("rec");

            byte[] wav = File.ReadAllBytes(PathManager.SoundPath("rec"));
            Assert.Equal(44 + pcm.Length, wav.Length);
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(wav, 0, 4));
            Assert.Equal(36 + pcm.Length, BitConverter.ToInt32(wav, 4));
            Assert.Equal("WAVEfmt ", System.Text.Encoding.ASCII.GetString(wav, 8, 8));
            Assert.Equal(1, BitConverter.ToInt16(wav, 20));
            Assert.Equal(1, BitConverter.ToInt16(wav, 22));
            Assert.Equal(8000, BitConverter.ToInt32(wav, 24));
            Assert.Equal(16000, BitConverter.ToInt32(wav, 28));
            Assert.Equal(16, BitConverter.ToInt16(wav, 34));
            Assert.Equal("data", System.Text.Encoding.ASCII.GetString(wav, 36, 4));
            Assert.Equal(pcm.Length, BitConverter.ToInt32(wav, 40));
            Assert.True(msg.IsFileExist("rec"));
            Assert.Equal(2, msg.GetFileDura("rec"));

            // 100 frames of 20 ms, each a header byte (5.15 kbit/s, quality bit) and 13 bytes.
            ByteArray amr = msg.GetFileData("rec");
            Assert.NotNull(amr);
            Assert.Equal(100 * 14, amr.data.Length);
            for (int f = 0; f < 100; f++)
            {
                Assert.Equal(0x0C, amr.data[f * 14]);
            }

            // The same bytes as a received message: decoded and saved as a WAV.
            msg.SaveFileData("back", new ByteArray(amr.data));
            byte[] back = File.ReadAllBytes(PathManager.SoundPath("back"));
            Assert.Equal("RIFF", System.Text.Encoding.ASCII.GetString(back, 0, 4));
            short[] decoded = WavSamples(back);
            Assert.Equal(16000, decoded.Length);
            Assert.Equal(2, msg.GetFileDura("back"));

            // A file cut off before its data chunk fails to read instead of hanging its reader.
            File.WriteAllBytes(PathManager.SoundPath("cut"), wav.Take(36).ToArray());
            Assert.True(System.Threading.Tasks.Task.Run(() => Assert.Throws<EndOfStreamException>(() => msg.GetFileDura("cut"))).Wait(5000));
            Assert.True(System.Threading.Tasks.Task.Run(() => Assert.Throws<EndOfStreamException>(() => msg.GetFileData("cut"))).Wait(5000));

            // A message that never arrived (no content) saves nothing.
            msg.SaveFileData("none", null);
            Assert.False(msg.IsFileExist("none"));

            // The codec's delay is its 40-sample look-ahead.
            int lag;
            double corr = Correlation(speech, decoded, 80, out lag);
            Assert.True(corr > 0.8, "correlation " + corr);
            Assert.Equal(40, lag);
        }
        finally
        {
            BootSupport.Stop();
        }
    }
}
