/*
 * Plays game audio through a fixed set of eight Unity AudioSources, and converts between WAV files
 * and the byte data of AMRNBEncoder and AmrnbDecoder. AudioManager builds one GameObject on first
 * access, keeps slot 0 for looping background music and gives slots 1 to 7 to effects. Each play
 * creates or reuses an AudioInstance, which loads its clip through a callback and joins
 * AudioProxy's active list. Every frame AudioManager.Update drives AudioProxy.Update, which stops
 * each instance whose progress reaches 1, frees its source and queues it in a per-name AudioPool
 * for reuse. WavAmrnbTool parses and writes WAV headers by hand around the encoder and decoder
 * calls, and Config holds shared tuning values.
 */
#pragma warning disable
using System;
using System.IO;
using System.Text;
using UnityEngine;
using System.Collections.Generic;
namespace EVVONEX.Core
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Linq;
	using System.Text;

	/// <summary>
	/// Stateless helpers: every method is static, and the only shared state is the three format
	/// fields that ToWavBytes writes into each header it builds.
	/// </summary>
	class WavAmrnbTool
	{
	    
 
	    /// <summary>
	    /// 获取wav文件，编码为amrnb字节集
	    /// </summary>
	    /// <param name="filePath"></param>
	    /// <returns></returns>
	    public static byte[] GetEncodeWAVData(string filePath)
	    {
		byte[] data = null;
 
		// A missing or unreadable file throws out of GetWAVData and is not caught here, so a
		// caller sees an exception rather than a null result.
		short[] sample = GetWAVData(filePath);
		if (sample != null)
		{
		    // init is called before each encode, so every file is encoded starting from a freshly
		    // initialised encoder.
		    AMRNBEncoder.init();
		    data = AMRNBEncoder.encodeData(sample);
		}
 
		return data;
	    }
 
	    /// <summary>
	    /// 将amrnb字节集解码，存储为wav文件
	    /// </summary>
	    /// <param name="data"></param>
	    /// <param name="filePath"></param>
	    public static void DecodeAndWriteWavData(byte[] data, string filePath)
	    {
		// A null input writes no file at all; otherwise the decoded samples are written as 16-bit
		// little-endian bytes under a 44-byte header.
		if (data != null)
		{
		    AmrnbDecoder.init();
		    short[] shorts = AmrnbDecoder.decode(data);
		    byte[] bytesData = Shorts2Bytes(shorts);
		    ToWavBytes(bytesData, filePath);
		}
	    }
 
	    /// <summary>
	    /// 获取wav文件时长
	    /// </summary>
	    /// <param name="filePath"></param>
	    /// <returns></returns>
	    public static int GetWAVDura(string filePath)
	    {
		int ret = 0;
		// Only the header and the data chunk size are read; the sample bytes themselves are never
		// touched.
		using (FileStream streamSrc = new FileStream(filePath, FileMode.Open, FileAccess.Read))
		{
		    byte[] _23 = new byte[1 * 4];
		    byte[] _21 = new byte[1 * 2];
		    byte[] _22 = new byte[2 * 2];
		    byte[] _34 = new byte[1 * 2];
		    byte[] wavSize = new byte[1 * 4];
 
		    using (BinaryReader br = new BinaryReader(streamSrc, Encoding.UTF8))
		    {
			// The reads walk the canonical header in order: RIFF id, RIFF size, WAVE, "fmt ", fmt
			// size, then format code (2 bytes, discarded), channels, sample rate, byte rate
			// (discarded), block align (discarded) and bits per sample.
			br.Read(_23, 0, 4);
			br.Read(_23, 0, 4);
			br.Read(_23, 0, 4);
			br.Read(_23, 0, 4);
			br.Read(_23, 0, 4);
			br.Read(_23, 0, 2);
			br.Read(_21, 0, 2);
			br.Read(_22, 0, 4);
			br.Read(_23, 0, 4);
			br.Read(_23, 0, 2);
			br.Read(_34, 0, 2);
			byte[] gg = new byte[1];
			// Scans byte by byte for the first 'd' to reach the data chunk id, so extra fmt bytes
			// or extra chunks before it are skipped. A stray 'd' earlier in the header would stop
			// the scan too soon. A file with no 'd' throws EndOfStreamException at its end.
			while (true)
			{
			    gg[0] = br.ReadByte();
			    if (getString(gg, 1) == "d")
				break;
			}
			byte[] hh = new byte[4];
			hh[0] = gg[0];
			br.Read(hh, 1, 3);
			br.Read(wavSize, 0, 4);
			// The data size and the fmt fields are read little-endian by the helpers below.
			int size = bytArray32Int(wavSize);
			int sampleRate = bytArray32Int(_22);
			int bits = bytArrayInt(_34);
			int channels = bytArrayInt(_21);
			// Gives whole seconds with integer division, so any fraction is dropped; for example,
			// 16000 data bytes at 8000 Hz, 16 bits and 1 channel give 16000*8/8000/16/1 = 1. A
			// sample rate, bit depth or channel count of 0 throws DivideByZeroException.
			ret = size * 8 / sampleRate / bits / channels;
		    }
		}
		return ret;
	    }
 
	    /// <summary>
	    /// 将wav文件，读取采样，保存为short数组
	    /// </summary>
	    /// <param name="filePath"></param>
	    /// <returns></returns>
	    public static short[] GetWAVData(string filePath)
	    {
		// The header fields are read in the same order as in GetWAVDura, but only the data chunk
		// size is used afterwards.
		short[] ret = null;
		using (FileStream streamSrc = new FileStream(filePath, FileMode.Open, FileAccess.Read))
		{
		    byte[] _01 = new byte[1 * 4];
		    byte[] _02 = new byte[1 * 4];
		    byte[] _03 = new byte[1 * 4];
		    byte[] _04 = new byte[1 * 4];
		    byte[] _05 = new byte[1 * 4];
		    byte[] _06 = new byte[1 * 2];
		    byte[] _07 = new byte[1 * 2];
		    byte[] _08 = new byte[1 * 4];
		    byte[] _09 = new byte[1 * 4];
		    byte[] _10 = new byte[1 * 2];
		    byte[] _11 = new byte[1 * 2];
		    byte[] additionalInfo = new byte[1 * 2];
		    byte[] _15 = new byte[1 * 4];
		    byte[] _16 = new byte[1 * 4];
		    byte[] _17 = new byte[1 * 4];
		    byte[] _18 = new byte[1 * 4];
		    byte[] wavSize = new byte[1 * 4];
 
		    using (BinaryReader br = new BinaryReader(streamSrc, Encoding.UTF8))
		    {
			br.Read(_01, 0, 4);
			br.Read(_02, 0, 4);
			br.Read(_03, 0, 4);
			br.Read(_04, 0, 4);
			br.Read(_05, 0, 4);
			br.Read(_06, 0, 2);
			br.Read(_07, 0, 2);
			br.Read(_08, 0, 4);
			br.Read(_09, 0, 4);
			br.Read(_10, 0, 2);
			br.Read(_11, 0, 2);
			if (getString(_05, 2) == "18")
			{
			    br.Read(additionalInfo, 0, 2);
			    CustomDebug.Log("additionalinfo:" + getString(additionalInfo, 2));
			}
 
			byte[] gg = new byte[1];
			while (true)
			{
			    gg[0] = br.ReadByte();
			    CustomDebug.Log("d_flag:" + getString(gg, 1));
			    if (getString(gg, 1) == "d")
				break;
			}
			// hh takes the remaining three bytes of the data chunk id, so the next read lands on
			// the 4-byte data size.
			byte[] hh = new byte[4];
			hh[0] = gg[0];
			br.Read(hh, 1, 3);
 
			br.Read(_18, 0, 4);
			// Each sample is 2 bytes, so a data size of 320 bytes gives an array of 160 shorts; an
			// odd size drops its last byte.
			int size = bytArray32Int(_18);
			int totalSize = size / 2;
			ret = new short[totalSize];
		    
			// The test is on the class field BitsPerSample, not on the file's own bits field, so
			// the data is always read as 16-bit samples.
			if (BitsPerSample == 16)
			{
			    for (int i = 0; i < totalSize; i++)
			    {
				// BinaryReader.ReadInt16 reads little-endian, which matches WAV sample order; a
				// file shorter than its declared size throws EndOfStreamException here.
				short t = br.ReadInt16();
				ret[i] = t;
			    }
			}
		    }
		}
		return ret;
	    }
 
	    /// <summary>
	    /// These three values describe every WAV header that ToWavBytes writes: mono, 8000 samples
	    /// per second, 16 bits.
	    /// </summary>
	    private static int channels = 1;
	    private static int SamplesPerSec = 8000;
	    private static int BitsPerSample = 16;
 
	    /// <summary>
	    /// 将bytes转换为wav文件，包含文件头+音频数据
	    /// </summary>
	    /// <param name="bytesData"></param>
	    /// <param name="path"></param>
	    public static void ToWavBytes(byte[] bytesData, string path)
	    {
		// The header is built in a fixed 44-byte layout with no extra chunks, so the data starts
		// at byte 44.
		int headerLen = 44;
		byte[] header = new byte[headerLen];
		int pos = 0;
 
		// RIFF标识  
		byte[] RIFF = Encoding.UTF8.GetBytes("RIFF");
		RIFF.CopyTo(header, pos);
		pos += RIFF.Length;
 
		// The RIFF size counts everything after its own field: the 36 remaining header bytes plus
		// the data, so 16000 data bytes give 16036.
		byte[] DataLenP16 = BitConverter.GetBytes(bytesData.Length + 36);
		DataLenP16.CopyTo(header, pos);
		pos += DataLenP16.Length;
 
		byte[] WAVE = Encoding.UTF8.GetBytes("WAVE");
		WAVE.CopyTo(header, pos);
		pos += WAVE.Length;
 
		byte[] fmt_32_0 = Encoding.UTF8.GetBytes("fmt ");
		fmt_32_0.CopyTo(header, pos);
		pos += fmt_32_0.Length;
 
		byte[] SubChunk1SizeP16 = BitConverter.GetBytes(16);
		SubChunk1SizeP16.CopyTo(header, pos);
		pos += SubChunk1SizeP16.Length;
 
		UInt16 PCM = 1;
		byte[] AudioFormatP14 = BitConverter.GetBytes(PCM);
		AudioFormatP14.CopyTo(header, pos);
		pos += AudioFormatP14.Length;
 
		byte[] NumChannelP22 = BitConverter.GetBytes((short)channels);
		NumChannelP22.CopyTo(header, pos);
		pos += NumChannelP22.Length;
 
		byte[] SampleRateP24 = BitConverter.GetBytes(SamplesPerSec);
		SampleRateP24.CopyTo(header, pos);
		pos += SampleRateP24.Length;
 
		// The byte rate is sample rate times channels times 2 bytes, so 8000 * 1 * 2 = 16000 bytes
		// per second.
		byte[] Native128 = BitConverter.GetBytes(SamplesPerSec * channels * 2);
		Native128.CopyTo(header, pos);
		pos += Native128.Length;
 
		// The block align is the byte size of one frame across all channels, 2 for mono 16-bit.
		UInt16 byteAll = (UInt16)(channels * 2);
		byte[] NumChannelP32 = BitConverter.GetBytes(byteAll);
		NumChannelP32.CopyTo(header, pos);
		pos += NumChannelP32.Length;
 
		UInt16 bitPerS = 16;
		byte[] BitsPerSampleP34 = BitConverter.GetBytes(bitPerS);
		BitsPerSampleP34.CopyTo(header, pos);
		pos += BitsPerSampleP34.Length;
 
		byte[] datas = Encoding.UTF8.GetBytes("data");
		datas.CopyTo(header, pos);
		pos += datas.Length;
 
		// BitConverter follows the machine's byte order, and WAV expects little-endian, which
		// matches the byte order of common Unity targets.
		byte[] DataLenP42 = BitConverter.GetBytes(bytesData.Length);
		DataLenP42.CopyTo(header, pos);
 
		byte[] newBuff = new byte[header.Length + bytesData.Length];
		header.CopyTo(newBuff, 0);
		bytesData.CopyTo(newBuff, header.Length);
 
		// FileMode.Create overwrites any existing file at path; the header and data go out one
		// byte at a time through the BinaryWriter.
		FileStream fs = new FileStream(path, FileMode.Create);
		BinaryWriter w = new BinaryWriter(fs);
		for (int i = 0; i < newBuff.Length; i++)
		{
		    w.Write(newBuff[i]);
		}
		w.Close();
		fs.Close();
	    }
 
	    /// <summary>
	    /// 将short转换为bytes，小端转换
	    /// </summary>
	    /// <param name="ss"></param>
	    /// <returns></returns>
	    public static byte[] Shorts2Bytes(short[] ss)
	    {
		// Each short fills two bytes in BitConverter order, so 0x1234 becomes 0x34, 0x12 on a
		// little-endian machine.
		byte[] bytes = new byte[ss.Length * 2];
		byte[] buff = new byte[2];
		for (int i = 0; i < ss.Length; i++)
		{
		    buff = BitConverter.GetBytes(ss[i]);
		    buff.CopyTo(bytes, i * 2);
		}
		return bytes;
	    }
 
	    /// <summary>
	    /// 数组转换为32位int
	    /// </summary>
	    /// <param name="bytArray"></param>
	    /// <returns></returns>
	    private static int bytArray32Int(byte[] bytArray)
	    {
		// Assembles a little-endian 32-bit value, so bytes 40 1F 00 00 (hex) give 8000; a top byte
		// of 0x80 or more gives a negative int.
		return bytArray[0]
		    | bytArray[1] << 8
		    | bytArray[2] << 16
		    | bytArray[3] << 24;
	    }
 
	    /// <summary>
	    /// 数组转换为16位int
	    /// </summary>
	    /// <param name="bytArray"></param>
	    /// <returns></returns>
	    private static int bytArrayInt(byte[] bytArray)
	    {
		// Reads the first two bytes as a little-endian unsigned value, so 10 00 (hex) give 16.
		return bytArray[0]
		    | bytArray[1] << 8;
	    }
 
	    /// <summary>
	    /// Maps each of the first len bytes straight to the char with the same code, without any
	    /// text decoding, which lets header ids be compared as strings.
	    /// </summary>
	    private static string getString(byte[] bts, int len)
	    {
		char[] ddd = new char[len];
		for (int i = 0; i < len; i++)
		{
		    ddd[i] = (char)bts[i];
		}
		return new string(ddd);
	    }
 
	    private static byte[] composeByteArray(byte[] bt)
	    {
		byte[] ret = new byte[4];
		ret[0] = bt[0];
		ret[1] = bt[1];
		return ret;
	    }
	}
}
 
namespace EVVONEX.Core
{
	using System;
	using UnityEngine;

	public class AudioInstance
	{
	    private string audioName;

	    private bool isEnable;

	    private bool isPause;

	    private AudioClip orgAC;

	    private AudioSourceInstance aoSource;

	    private string resName;

	    private float soundValue;

	    private float passTime;

	    private float lastTime;

	    private float delayTime;

	    private bool isLooping;

	    private bool isInUsed;

	    /// <summary>
	    /// Starts loading the clip at once; until the AudioLoaded callback runs, lastTime stays 0
	    /// and Update reports progress 0, so playback waits for the clip.
	    /// </summary>
	    public AudioInstance(string audioName, AudioSourceInstance audioSource, float delayTime, float soundValue, bool isLooping)
	    {
		isInUsed = true;
		isEnable = false;
		this.soundValue = soundValue;
		this.audioName = audioName;
		this.lastTime = 0;
		this.delayTime = delayTime;
		this.aoSource = audioSource;
		this.passTime = 0.0f;
		this.isPause = false;
		this.isLooping = isLooping;
		this.resName = PathManager.AudioPath(audioName);
		// The third argument is false for every request made in this class.
		ResRequest res = new ResRequest(this.resName, AudioLoaded, false);
		AudioClipLab.Instance.RequestRes(res);
	    }

	    public bool IsInUsed
	    {
		get
		{
		    return isInUsed;
		}
	    }

	    public string AudioName
	    {
		get
		{
		    return this.audioName;
		}
	    }

	    public AudioSourceInstance AudioSourceIns
	    {
		get
		{
		    return this.aoSource;
		}
	    }

	    /// <summary>
	    /// Reuses a pooled instance for another play; the name, resource, loaded clip and its
	    /// length stay from the first load, so no new request is made.
	    /// </summary>
	    public void Active(AudioSourceInstance audioSource, float delayTime, float soundValue, bool isLooping)
	    {
		// An instance still marked in use is left unchanged, and its old source and timing stay as
		// they were.
		if (isInUsed == true)
		{
		    CustomDebug.Log("已使用");
		    return;
		}
		isInUsed = true;
		isEnable = false;
		this.soundValue = soundValue;
		this.delayTime = delayTime;
		this.aoSource = audioSource;
		this.passTime = 0.0f;
		this.isPause = false;
		this.isLooping = isLooping;
	    }

	    /// <summary>
	    /// A null result sets lastTime to -1, which makes Update report 1 so the proxy drops the
	    /// instance on its next pass.
	    /// </summary>
	    void AudioLoaded(string name, System.Object obj)
	    {
		this.orgAC = obj as AudioClip;
		if (this.orgAC != null)
		{
		    this.lastTime = this.orgAC.length;
		}
		else
		{
		    this.lastTime = -1;
		}
	    }

	    /// <summary>
	    /// Returns a progress value: 0 while waiting, loading or looping, and passTime / (delay +
	    /// clip length) once playing, where 1 or more tells AudioProxy to stop and recycle it.
	    /// </summary>
	    public float Update()
	    {
		if (!this.isInUsed)
		{
		    return 1;
		}
		// A clip that failed to load ends at once.
		if (this.lastTime == -1)
		{
		    return 1;
		}
		if (!this.isPause)
		{
		    // passTime grows before the loading check below, so the delay counts from the moment
		    // of the request, time spent loading included.
		    this.passTime += Time.deltaTime;
		}
		if (this.lastTime == 0)
		    return 0;
		// With a 0.5 s delay and a 2 s clip, allLastTime is 2.5; play starts at passTime 0.5,
		// progress is 0.6 at 1.5 s and passes 1 just after 2.5 s.
		var allLastTime = this.lastTime + delayTime;
		if (this.passTime >= this.delayTime && this.passTime <= allLastTime)
		{
		    if (!this.isEnable)
		    {
			ReallyStartPlay();
			return 0;
		    }
		    else
		    {
			// A looping sound never reports completion here; it ends only after isInUsed is
			// cleared, for example through AudioManager.StopSound.
			if (this.isLooping)
			    return 0;
			else
			    return this.passTime / allLastTime;
		    }
		}
		else if (this.passTime < this.delayTime)
		{
		    return 0;
		}
		else if (this.passTime > allLastTime)
		{
		    // After the window ends, a looping instance keeps returning 0, so it stays active.
		    if (this.isLooping)
			return 0;
		    return this.passTime / allLastTime;
		}
		return 0;
	    }

	    // 播放音乐
	    private void ReallyStartPlay()
	    {
		// isEnable is set before the null check, so the start is attempted only once even without
		// a source.
		this.isEnable = true;
		if (this.aoSource != null)
		{
		    this.aoSource.Play(this.orgAC, this.soundValue, isLooping);
		}
	    }

	    // 暂停音乐
	    public void Pause()
	    {
		// Freezes only passTime, so the delay and the end of the sound are pushed back; no call is
		// made on the AudioSource.
		this.isPause = true;
	    }

	    // 恢复播放
	    public void Resume()
	    {
		this.isPause = false;
	    }

	    /// <summary>
	    /// Setting false makes the next Update return 1, which leads AudioProxy to stop and recycle
	    /// this instance.
	    /// </summary>
	    public void ChangeInUsedState(bool active)
	    {
		this.isInUsed = active;
	    }

	    // 停止音乐
	    public void StopPlay()
	    {
		// aoSource.Stop marks the AudioSource slot free and clears its clip, so GetFreeAudioSource
		// can hand that slot out again.
		this.isEnable = false;
		isInUsed = false;
 
		this.aoSource.Stop();
	    }

	    /// <summary>
	    /// The clip resource is released only if a clip was loaded; an instance whose load failed
	    /// releases nothing.
	    /// </summary>
	    public void Destroy()
	    {
		StopPlay();
		if (this.orgAC != null)
		{
		    AudioClipLab.Instance.RemoveRes(this.resName);
		}
	    }
	}
}
 
namespace EVVONEX.Core
{
	using System;
	using UnityEngine;
	using System.Collections;
	using System.Collections.Generic;

	/// <summary>
	/// Lives on the one GameObject that Instance creates; its Update is what advances every playing
	/// sound.
	/// </summary>
	public class AudioManager : MonoBehaviour
	{
	    //最大可以同时发出的声音数量
	    private const int maxCount = 8;
	    // 10米内不衰减
	    private const float closestDis = 10;
	    // 最大衰减距离
	    private const float maxDis = 30;

	    /// <summary>
	    /// These fields are static so that Instance and the static setup helpers share one set;
	    /// Destroy clears them so the next Instance access rebuilds everything.
	    /// </summary>
	    private static AudioManager instance;
	    private static GameObject audioGO;
	    private static AudioSourceInstance[] audioSourceArray;
	    private static AudioProxy audioProxy;
	    private bool isPausing;
	    private float oldBgmVolume;
	    /// <summary>
	    /// bgmVolume and sfxVolume start at 0, so PlaySound returns null and background music plays
	    /// silently until ChangeAFXVolume and ChangeBGMVolume set a level.
	    /// </summary>
	    private float bgmVolume;
	    private float oldSfxVolume;
	    private float sfxVolume;

	    public string bgName;

	    /// <summary>
	    /// The first access builds the whole system in order: the GameObject under MainUpdate's
	    /// transform, the proxy lists, an AudioListener, and eight AudioSources.
	    /// </summary>
	    public static AudioManager Instance
	    {
		get
		{
		    if (instance == null)
		    {
			audioGO = new GameObject("AudioSource");
			instance = audioGO.AddComponent<AudioManager>();
			audioGO.transform.SetParent(MainUpdate.Instance.transform);
			AddAudioProxy();
			AddAudioListener();
			AddAudioSources();
 
		    }
		    return instance;
		}
	    }

	    public void Init()
	    {
	    }

	    public void Destroy()
	    {
		if (audioGO != null)
		{
		    GameObject.Destroy(audioGO);
		}
		if (audioProxy != null)
		{
		    audioProxy.Destroy();
		}
		if (audioSourceArray != null)
		{
		    audioSourceArray = null;
		}
 
		// Clearing instance makes the next Instance access build a new GameObject, proxy and
		// sources.
		instance = null;
	    }

	    private static void AddAudioProxy()
	    {
		audioProxy = new AudioProxy();
		audioProxy.Init();
	    }

	    private static void AddAudioListener()
	    {
		audioGO.AddComponent<AudioListener>();
	    }

	    private static void AddAudioSources()
	    {
		audioSourceArray = new AudioSourceInstance[maxCount];
		for (int i = 0; i < maxCount; i++)
		{
		    var freeAudioSource = audioGO.AddComponent<AudioSource>();
		    AudioSourceInstance aoSource = new AudioSourceInstance(freeAudioSource);
		    audioSourceArray[i] = aoSource;
		}
	    }

	    private AudioSourceInstance GetFreeAudioSource()
	    {
		// The loop starts at 1 because slot 0 is the background source; with all seven effect
		// slots busy it returns null and the sound is dropped.
		for (int i = 1; i < maxCount; i++)
		{
		    var aSource = audioSourceArray[i];
		    if (aSource.IsEnable == false)
		    {
			aSource.PrepareToPlay();
			return aSource;
		    }
		}
		return null;
	    }

	    private AudioSourceInstance GetBGAudioSource()
	    {
		// Slot 0 is used for background music alone, whether or not it is already playing.
		if (audioSourceArray == null || audioSourceArray.Length == 0) return null;
		var bgSource = audioSourceArray[0];
		return bgSource;
	    }

	    public void ChangeBGMVolume(float percent)
	    {
		this.bgmVolume = percent;
		var bgSource = GetBGAudioSource();
		if (bgSource != null)
		{
		    bgSource.ChangeVolume(this.bgmVolume);
		}
	    }

	    public void ChangeAFXVolume(float percent)
	    {
		this.sfxVolume = percent;
		// Only slots that are playing get the new level, and it replaces each sound's distance
		// attenuation; sources started later use sfxVolume scaled by distance.
		for (int i = 1; i < maxCount; i++)
		{
		    var aSource = audioSourceArray[i];
		    if (aSource != null && aSource.IsEnable == true)
		    {
			aSource.ChangeVolume(percent);
		    }
		}
	    }

	    public AudioInstance PlayBGSound(string name)
	    {
		this.bgName = name;
		AudioSourceInstance aoSource = GetBGAudioSource();
		if (aoSource != null)
		{
		    // Uses a delay of 0 and looping true, so this instance plays until it is stopped
		    // explicitly.
		    AudioInstance aInstance = new AudioInstance(name, aoSource, 0, this.bgmVolume, true);
 
		    if (aInstance != null)
		    {
			audioProxy.PlayAudioInstance(aInstance);
		    }
		    return aInstance;
		}
		return null;
	    }

	    /// <summary>
	    /// Compares only the name last given to PlayBGSound, not the source's actual play state.
	    /// </summary>
	    public bool isBGPlaying(string name)
	    {
		return string.Equals(this.bgName, name);
	    }

	    /// <summary>
	    /// 通过音效文件的id播放音效
	    /// </summary>
	    /// <param name="id"></param>
	    /// <returns></returns>
	    public AudioInstance PlaySoundID(int id)
	    {
		// A missing or empty name plays nothing and returns null; a found name plays as a 2D,
		// non-looping sound with no delay.
		string name = UIIDTable.GetAudioNameByID(id);
		if (!string.IsNullOrEmpty(name))
		{
		    AudioInstance aInstance = PlaySound(name, 0, Vector3.zero, false);
		    return aInstance;
		}
		return null;
	    }

	    // playTime作用不明，暂作延迟播放使用，以秒为单位
	    // pos != Vector3.zero  表示这是一个3d音效
	    public AudioInstance PlaySound(string name, float delayTime, Vector3 pos, bool isLooping = false)
	    {
		// For a 3D sound 20 m from the camera, attenuation is 0.5, and with sfxVolume 0.8 the
		// volume becomes 0.4.
		float soundPercent = GetSoundValuePercent(pos);
		soundPercent = soundPercent * this.sfxVolume;
		// A sound that would be silent, past 30 m or with effects at 0, never takes a source slot.
		if (soundPercent == 0)
		{
		    return null;
		}
		// This marks a slot busy before the instance exists; the slot is freed by
		// AudioSourceInstance.Stop when the instance is stopped.
		var aSource = GetFreeAudioSource();
		if (aSource != null)
		{
		    // A pooled instance of the same name keeps its loaded clip, so a repeated sound can
		    // start without loading again.
		    AudioInstance aInstance = audioProxy.TryGetFromPool(name);
		    if (aInstance == null)
			aInstance = new AudioInstance(name, aSource, delayTime, soundPercent, isLooping);
		    else
			aInstance.Active(aSource, delayTime, soundPercent, isLooping);
		    if (aInstance != null)
		    {
			audioProxy.PlayAudioInstance(aInstance);
		    }
		    return aInstance;
		}
		return null;
	    }

	    public void PauseAllSound()
	    {
		// The isPausing guard stops a second call from overwriting the saved volumes with 0.
		if (isPausing == false)
		{
		    oldBgmVolume = bgmVolume;
		    oldSfxVolume = sfxVolume;
		    ChangeBGMVolume(0);
		    ChangeAFXVolume(0);
		    isPausing = true;
		}
	    }

	    public void ResumeAllSound()
	    {
		if (isPausing == true)
		{
		    ChangeBGMVolume(oldBgmVolume);
		    ChangeAFXVolume(oldSfxVolume);
		    isPausing = false;
		}
	    }

	    /// <summary>
	    /// Takes effect on the next frame, when AudioProxy sees progress 1 and stops and recycles
	    /// the instance.
	    /// </summary>
	    public void StopSound(AudioInstance audioInstance)
	    {
		if (audioInstance != null)
		{
		    audioInstance.ChangeInUsedState(false);
		}
	    }

	    void Update()
	    {
		if (audioProxy != null)
		{
		    audioProxy.Update();
		}
	    }

	    // 传0 已停止音乐，[0-1]为衰减比例
	    private float GetSoundValuePercent(Vector3 soundPos)
	    {
		// A zero position marks a 2D sound at full volume; with no main camera, any 3D sound gets
		// 0 and is not played.
		if (soundPos == Vector3.zero)
		{
		    return 1;
		}
		var cam = CamManager.Instance.MainCam;
		if (cam != null)
		{
		    Vector3 camPos = cam.transform.position;
		    float dis = Vector3.Distance(soundPos, camPos);
		    if (dis <= closestDis)
		    {
			return 1;
		    }
		    else if (dis > maxDis)
		    {
			return 0;
		    }
		    else
		    {
			dis = Mathf.Clamp(dis, closestDis, maxDis);
			// The fade range is 30 - 10 = 20 m, and volume falls linearly from 1 at 10 m to 0 at
			// 30 m, so 15 m gives (20 - 5) / 20 = 0.75.
			float circulafitMax = maxDis - closestDis;
			float result = (circulafitMax - (dis - closestDis)) / circulafitMax;
			return result;
		    }
 
		}
		return 0;
	    }
	}
}
 
namespace EVVONEX.Core
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// Holds stopped instances that share one audio name, so each can be reused with its clip
	/// already loaded.
	/// </summary>
	public class AudioPool
	{
	    private string typeName;

	    private Queue<AudioInstance> aiQueue;

	    public AudioPool(string typeName)
	    {
		this.typeName = typeName;
		this.aiQueue = new Queue<AudioInstance>(64);
	    }

	    /// <summary>
	    /// Instances dequeued while still in use are dropped from the pool rather than put back;
	    /// after ClearPool the queue is null and this returns null.
	    /// </summary>
	    public AudioInstance GetFromPool()
	    {
		if (this.aiQueue != null)
		{
		    while (this.aiQueue.Count > 0)
		    {
			var ai = this.aiQueue.Dequeue();
			if (ai.IsInUsed == false)
			{
			    return ai;
			}
		    }
		}
		return null;
	    }

	    public bool IsThis(string name)
	    {
		if (string.Equals(name, typeName))
		{
		    return true;
		}
		return false;
	    }

	    /// <summary>
	    /// The instance is queued as is, without any check for whether it is already queued.
	    /// </summary>
	    public void Recycle(AudioInstance ai)
	    {
		this.aiQueue.Enqueue(ai);
	    }

	    /// <summary>
	    /// Destroys every queued instance, which also releases each loaded clip, then drops the
	    /// queue.
	    /// </summary>
	    public void ClearPool()
	    {
		while (this.aiQueue.Count > 0)
		{
		    AudioInstance ai = this.aiQueue.Dequeue();
		    ai.Destroy();
		}
		this.aiQueue = null;
	    }
	}
}
 
namespace EVVONEX.Core
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;
		
	/// <summary>
	/// Tracks playing instances and per-name pools; Init must run before any other method because
	/// it creates all three lists.
	/// </summary>
	public class AudioProxy
	{
	    // 正在播放的列表
	    private List<AudioInstance> audioInstanceList;

	    /// <summary>
	    /// Holds instances finished this frame, so audioInstanceList is not changed while Update is
	    /// still looping over it.
	    /// </summary>
	    private List<AudioInstance> toDeleteList;

	    /// <summary>
	    /// A list scanned in order by name, with at most one pool per name as long as pools are
	    /// created only through StopAudioInstance.
	    /// </summary>
	    private List<AudioPool> audioPool;

	    public AudioProxy()
	    {
		
	    }

	    public void Init()
	    {
		audioInstanceList = new List<AudioInstance>();
		toDeleteList = new List<AudioInstance>();
		audioPool = new List<AudioPool>();
	    }

	    /// <summary>
	    /// 播放音效
	    /// </summary>
	    /// <param name="aInstance"></param>
	    public void PlayAudioInstance(AudioInstance aInstance)
	    {
		audioInstanceList.Add(aInstance);
	    }

	    /// <summary>
	    /// 暂停音效
	    /// </summary>
	    /// <param name="aInstance"></param>
	    public void PauseAudioInstance(AudioInstance aInstance)
	    {
	    }

	    /// <summary>
	    /// 停止音频实体
	    /// </summary>
	    /// <param name="aInstance"></param>
	    public void StopAudioInstance(AudioInstance aInstance)
	    {
		// Stopping frees the instance's source slot, then the instance is queued in the pool for
		// its name, and a missing pool is created first.
		if (aInstance == null)
		    return;
 
		if (audioInstanceList.Contains(aInstance))
		{
		    audioInstanceList.Remove(aInstance);
		}
		aInstance.StopPlay();
		string name = aInstance.AudioName;
 
		AudioPool aPool = FindPoolInList(name);
		if (aPool == null)
		{
		    string type = aInstance.AudioName;
		    aPool = CreatPoolToList(type);
		}
		if (aPool != null)
		{
		    aPool.Recycle(aInstance);
		}
	    }

	    /// <summary>
	    /// Returns null when no pool exists yet for the name or when it holds no instance that is
	    /// out of use.
	    /// </summary>
	    public AudioInstance TryGetFromPool(string audioName)
	    {
		AudioPool pool = FindPoolInList(audioName);
		if (pool != null)
		{
		    AudioInstance instance = pool.GetFromPool();
		    if (instance != null)
		    {
			return instance;
		    }
		}
		return null;
	    }

	    private AudioPool CreatPoolToList(string name)
	    {
		var pool = new AudioPool(name);
		audioPool.Add(pool);
		return pool;
	    }

	    public AudioPool FindPoolInList(string name)
	    {
		for (int i = 0; i < audioPool.Count; i++)
		{
		    var pool = audioPool[i];
		    if (pool.IsThis(name))
		    {
			return pool;
		    }
		}
		return null;
	    }

	    /// <summary>
	    /// Stopping is split into a second pass because StopAudioInstance removes entries from
	    /// audioInstanceList.
	    /// </summary>
	    public void Update()
	    {
		if (audioInstanceList == null) return;

		for (int i = 0; i < audioInstanceList.Count; i++)
		{
		    var inst = audioInstanceList[i];
		    float progress = inst.Update();
		    if (progress >= 1)
		    {
			toDeleteList.Add(inst);
		    }
		}
		// Each finished instance is stopped and recycled here, then the list is emptied for the
		// next frame.
		for (int i = 0; i < toDeleteList.Count; i++)
		{
		    var inst = toDeleteList[i];
		    StopAudioInstance(inst);
		}
		toDeleteList.Clear();
	    }

	    public void PauseAllSound()
	    {
		for (int i = 0; i < audioInstanceList.Count; i++)
		{
		    var inst = audioInstanceList[i];
		    inst.Pause();
		}
	    }

	    public void ResumeAllSound()
	    {
		for (int i = 0; i < audioInstanceList.Count; i++)
		{
		    var inst = audioInstanceList[i];
		    inst.Resume();
		}

	    }

	    public void StopAllSound()
	    {
		// Runs backward because each StopAudioInstance call removes the current entry from
		// audioInstanceList.
		for (int i = audioInstanceList.Count - 1; i >= 0; i--)
		{
		    var inst = audioInstanceList[i];
		    StopAudioInstance(inst);
		}
		audioInstanceList.Clear();
	    }

	    /// <summary>
	    /// Order matters: stopping first moves the playing instances into pools, so ClearPool then
	    /// destroys them along with the others.
	    /// </summary>
	    public void Destroy()
	    {
		StopAllSound();
		ClearPool();
	    }

	    private void ClearPool()
	    {
		for (int i = 0; i < audioPool.Count; i++)
		{
		    var pool = audioPool[i];
		    pool.ClearPool();
		}
		audioPool = null;
	    }
	}
}
 
namespace EVVONEX.Core
{
	using System;
	using System.Collections.Generic;
	using UnityEngine;

	/// <summary>
	/// Wraps one Unity AudioSource and adds a busy flag that AudioManager uses to hand out free
	/// slots.
	/// </summary>
	public class AudioSourceInstance
	{
	    private AudioSource audioSource;

	    private bool enable;

	    private bool isLooping;

	    public AudioSourceInstance(AudioSource audioSource)
	    {
		this.enable = false;
		this.isLooping = false;
		this.audioSource = audioSource;
		// Each source starts with playOnAwake off, no reverb zone mix and linear rolloff.
		this.audioSource.playOnAwake = false;
		this.audioSource.reverbZoneMix = 0;
		this.audioSource.rolloffMode = AudioRolloffMode.Linear;
	    }

	    // 是否可用
	    public bool IsEnable
	    {
		get
		{
		    return this.enable;
		}
	    }

	    public AudioSource AdSource
	    {
		get
		{
		    return this.audioSource;
		}
	    }

	    /// <summary>
	    /// Marks the slot busy; only Stop clears it again.
	    /// </summary>
	    public void PrepareToPlay()
	    {
		this.enable = true;
	    }

	    // 播放，未使用此方法是因为自身没有update方法，需要统一管理update 5.3.4
	    public void Play(AudioClip ac, float volume, bool isLooping = false)
	    {
		this.isLooping = isLooping;
		this.audioSource.clip = ac;
		this.audioSource.volume = volume;
		this.audioSource.loop = isLooping;
		this.audioSource.Play();
	    }

	    public void ChangeVolume(float vol)
	    {
		if (this.audioSource != null)
		{
		    this.audioSource.volume = vol;
		}
	    }

	    /// <summary>
	    /// Clears the busy flag and the clip, which makes the slot available to GetFreeAudioSource.
	    /// </summary>
	    public void Stop()
	    {
		this.enable = false;
		isLooping = false;
		this.audioSource.clip = null;
	    }
	}
}
 
namespace EVVONEX.Core
{
	using System;
	using UnityEngine;

	/// <summary>
	/// Static tuning values shared across the game; the non-const fields can be changed at runtime.
	/// </summary>
	public class Config
	{
	    public const int maxLoadHotResCount = 10;

	    public static int maxProtoID = 8192;

	    public static int maxProtoToDealPerFrame = 5;

	    public static float ActorInPoolClearTime = 61f;

	    public static float FxInPoolClearTime = 144f;

	    public static float GoInSceneClearTime = 277f;

	    public static float requestLastTime = 30f;

	    public static float createActorDis = 18f;

	    public static float outSideMulti = 1.2f;

	    public static float playerAutoFindTargetDis = 10f;

	    /// <summary>
	    /// 最大需要处理的 actor数量
	    /// </summary>
	    public static int maxEntityCount = 50;

	    public static int maxSceneNodePerFrame = 16;

	    public static int maxSceneGOLevelPerFrame = 2;

	    public static int maxShowSceneRequestPerFrame = 8;
	    /// <summary>
	    /// cerateActor 时间间隔 （大于0小于 <paramref name="destroyActorDT"/>>)
	    /// </summary>
	    public static float createActorDT = 0.06f;
	    /// <summary>
	    /// destroyActor 时间间隔 （大于 <paramref name="createActorDT"/>)
	    /// </summary>
	    public static float destroyActorDT = 1.1f;

	    public static int maxUpdateActorPerFrame = 20;
	    public const float clearProfileTime = 6f;

	    // 标签切换时，不允许再进行切换的时间长度
	    public const float tabLockTime = 1f;

	    public const float resJumpTime = 15f;
	    // 渲染线程存在的最长时间
	    public const long checkLongTime = 15;
	    public static int rushGroupID = 2;

	    public static float playerAIUdpateDT = 0.2f;

	    public static float riderHeight = 1.3f;

	    public static float navClampDis = 1.1f;

	    public static float bigMapSize = 80f;

	    public static float smallMapSize = 8f;
	    /// <summary>
	    /// 城堡战遮罩开始渐变时的血量千分比
	    /// </summary>
	    public static int guideBlack = 90;

	    /// <summary>
	    /// 最大下载时的http访问数量     建议大于 5
	    /// </summary>
	    public static int httpThreadNum = 3;

	    public static string PlatForm
	    {
		get
		{
		    return "android";
		}
	    }

	    public static int guideTriggerLevel = 1;

	    private static string optionalPath = "optional";
	    private static string hot = "hot";
	    /// <summary>
	    /// Returns "hot" while LevelManager reports a resource check and "optional" otherwise, so
	    /// the path can change between calls.
	    /// </summary>
	    public static string resServerLevelPath
	    {
		get
		{
		    if (LevelManager.Instance.IsCheckingRes)
		    {
			return hot;
		    }
		    else
		    {
			return optionalPath;
		    }
		}
	    }

	    public static float defaultCamDisMulti = 1f;

	    /// <summary>
	    /// 在编辑器模式下强制改变fps的时间,-1为永不改变
	    /// </summary>
	    public static float fpsChangeStateTime = 10;

	    /// <summary>
	    /// 期望在发布版本中达到的最低帧率
	    /// </summary>
	    public static float autoChangeFps = 18;

	    public static string version;

	    public static string versionSecondLine;

	    public static string packageVersion;

	    public static int maxQueueTextLength = 12;

	    public static string targetVersion = string.Empty;

	    public static string guideFXName = "fx_ui_guideselect";

	    public static bool hasBanner;

	    public static int NeedDeviceMemery = 800;

	    public static float offsetPercent = 0.05f;
	    /// <summary>
	    /// 下载每 <param name="countInLoading"></param> 个 /2s
	    /// </summary>
	    public static int countInLoading = 240;
	    /// <summary>
	    /// 下载每 <param name="countInRunning"></param> 个 /2s
	    /// </summary>
	    public static int countInRunning = 8;
	    /// <summary>
	    /// 下载每 <param name="countInDownloadRes"></param> 个 /2s
	    /// </summary>
	    public static int countInDownloadRes = 20;
	    /// <summary>
	    /// 低优先的资源一次下载 <param name="lowPriorityCountAtOnce"></param> 个
	    /// </summary>
	    public static int lowPriorityCountAtOnce = 3;

	    public static int defaltLODLevel = 2;

	    public static float RushDisParm = 1f;
	    public static float RushStartDis = 7f;

	    private static float attackSpeedPowNum = 0;

	    public static float AttackSpeedPowNum
	    {
		get
		{
		    // 0 means "not loaded yet", so the table is read again on every access until a nonzero
		    // value parses, and an entry that is 0 is never cached.
		    if (attackSpeedPowNum == 0)
		    {
			string speedNum = ConstTable.GetContentByID(7001);
			float speed = 0;
			if (!string.IsNullOrEmpty(speedNum))
			{
			    // If the text does not parse, the value stays 0 and is returned as 0.
			    bool isWork = float.TryParse(speedNum, out speed);
			    if (isWork)
			    {
				attackSpeedPowNum = speed;
			    }
			}
		    }
		    return attackSpeedPowNum;
		}
	    }

	    public static float rawImageMaxSize = 2048f;
	}
}
