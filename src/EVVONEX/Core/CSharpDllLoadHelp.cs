/*
 * Decides whether the managed game assembly must be replaced, removed or left alone after a hot
 * update, and carries out that decision. CheckDllUpdate is fed resource paths during the update
 * check and records Update or Delete in operaType. CheckDllDirty then copies the assembly bytes
 * into the writable path, deletes that file, or does nothing, and calls the caller's callback.
 * After the callback, CheckDllRes reports whether the step succeeded. A successful copy, or a
 * delete that found a file, asks native code to restart the app; Init resets the decision and
 * rewrites the path file that records where the assembly is loaded from.
 */
using EVVONEX;

namespace EVVONEX.Core
{
	public class CSharpDllLoadHelp
	{
		CSharpDllOperaType operaType;
		/// <summary>
		/// CheckDllUpdate acts only on a resource path equal to this constant; the bytes that get
		/// copied come from the separate path on the next line.
		/// </summary>
		const string assemlyCSharpEncodeRelatePath = "lua/" + "08af3300d3284cc167212e89554c15fe" + ".txt";
		const string assemlyCSharpRelatePath= "lua/" + "Assembly-CSharp" + ".txt";
		/// <summary>
		/// Set by CheckDllDirty and invoked once the chosen step ends: at once for delete or no-op,
		/// and only after the asset load for update.
		/// </summary>
		BaseDelegate onCheckDirtyFinish;
		/// <summary>
		/// Reset to false at the start of each CheckDllDirty; it stays false if the update copy
		/// receives null or empty data.
		/// </summary>
		bool operaSuccess;
		public static CSharpDllLoadHelp Instance
		{
			get
			{
				if (instance == null)
				{
					instance = new CSharpDllLoadHelp();
				}
				return instance;
			}
		}
		private static CSharpDllLoadHelp instance;
		public CSharpDllLoadHelp()
		{
		}
		/// <summary>
		/// Resets the decision to None so a previous check does not carry over, then rewrites the
		/// path file.
		/// </summary>
		public void Init()
		{
			SetDllOperaType(CSharpDllOperaType.None);
			SavePathFile();
		}
		void SetDllOperaType(CSharpDllOperaType oper)
		{
			operaType = oper;
		}
		
		/// <summary>
		/// Update takes priority over Delete for the marker path. Calls (true, false) leave Update,
		/// because a later false cannot downgrade it. A single call (false) leaves Delete. Every
		/// other path is ignored.
		/// </summary>
		public void CheckDllUpdate(string relatePath, bool isUpdate)
		{
			if (relatePath == assemlyCSharpEncodeRelatePath)
			{
				if (isUpdate)
				{
					SetDllOperaType(CSharpDllOperaType.Update);
				}
				else
				{
					if (operaType != CSharpDllOperaType.Update)
					{
						SetDllOperaType(CSharpDllOperaType.Delete);
					}
				}
			}
		}
		
		/// <summary>
		/// For Update the result arrives asynchronously through LoadAssemblyCSharpFinish, so
		/// callers must read CheckDllRes inside the callback and not right after this call.
		/// </summary>
		public void CheckDllDirty(BaseDelegate onGetResult)
		{
			operaSuccess = false;
			onCheckDirtyFinish = onGetResult;
			if (operaType == CSharpDllOperaType.Update)
			{
				CopyAssemblyCSharp();
			}
			else if(operaType == CSharpDllOperaType.Delete)
			{
				DelAssemblyCSharp();
				// Delete counts as success even when there was no file to remove.
				operaSuccess = true;
				onCheckDirtyFinish();
			}
			else
			{
				operaSuccess = true;
				onCheckDirtyFinish();
			}
		}
		public bool CheckDllRes()
		{
			return operaSuccess;
		}
		byte[] ReadAllBytes(string path)
		{
			byte[] bytes = null;
			if (System.IO.File.Exists(path))
			{
				bytes = System.IO.File.ReadAllBytes(path);
			}
			return bytes;
		}
		bool IsBytesEquals(byte[] b1, byte[] b2)
		{
			if (b1 == null && b2 == null)
			{
				return true;
			}
			if (b1 == null || b2 == null)
			{
				return false;
			}
			if (b1.Length != b2.Length)
			{
				return false;
			}
			for (int i = 0; i < b1.Length; i++)
			{
				if (b1[i] != b2[i])
				{
					return false;
				}
			}
			return true;
		}
		//从ab里面拷贝AssemblyCSharp文件到读写目录
		void CopyAssemblyCSharp()
		{
			CustomDebug.Log(" AssemblyCSharp CopyAssemblyCSharp ");
			LoadController.Instance.LoadTextFileAsset(assemlyCSharpRelatePath, LoadAssemblyCSharpFinish);
		}

		void LoadAssemblyCSharpFinish(string resName, object obj)
		{
			byte[] bytes = obj as byte[];
			// A non-byte[] object casts to null, so it takes this error branch too. operaSuccess
			// stays false, but the callback below still runs.
			if (bytes == null || bytes.Length == 0)
			{
				CustomDebug.LogError("CSharpDllLoadHelp  读取更新的AssemblyCSharp文件出错:" + (bytes == null).ToString());
			}
			else
			{
				string writePath = PathManager.AssemblyCSharpFilePath;
				CustomDebug.Log("CSharpDllLoadHelp  写入了新的AssemblyCSharp文件:" + writePath);

				// WriteAllBytes does not create missing directories, so the base info directory is
				// created first.
				if (!System.IO.Directory.Exists(PathManager.BaseInfoPath))
				{
					System.IO.Directory.CreateDirectory(PathManager.BaseInfoPath);
				}
				System.IO.File.WriteAllBytes(writePath, bytes);
				SavePathFile();
				operaSuccess = true;

				// The restart is requested before the callback below is invoked.
				RestartApplication();
			}
			onCheckDirtyFinish();
		}
		//存储新的CSharp的Dll的读取路径
		public void SavePathFile()
		{
			string loadPath = PathManager.AssemblyCSharpFilePath;
			WriteCsharpDllPath(loadPath);
		}

		public bool DelAssemblyCSharp()
		{ 
			 CustomDebug.Log("CSharpDllLoadHelp DelAssemblyCSharp");
			string filePath = PathManager.AssemblyCSharpFilePath;
			bool delRes = DeleteFile(filePath);
			if (delRes)
			{
				RestartApplication();
			}
			return delRes;
		}
		
		public void RestartApplication()
		{
			EVVONEX.InfoCollect.InfoCollectionManager.Instance.SendPointInfo("HotResRestartGame");
			NativeInterfaceHelp.CallNative("RestartApplication", string.Empty);
		}
		/// <summary>
		/// Builds /data/data/&lt;package&gt;/files/AssemblyCSharpPath.txt, the app's private files
		/// directory on Android, deletes any old file there, and writes the load path with no
		/// trailing newline.
		/// </summary>
		void WriteCsharpDllPath(string loadPath)
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("/data/data/");
			builder.Append(NativeInterfaceHelp.GetPackageName());
			builder.Append("/files/AssemblyCSharpPath.txt");
			string writePath = builder.ToString();
			CustomDebug.Log("CSharpDllLoadHelp  写入:" + writePath+" content:"+loadPath);
			DeleteFile(writePath);
			System.IO.StreamWriter sw =  System.IO.File.CreateText(writePath);
			sw.Write(loadPath);
			sw.Close();
			sw.Dispose();
		}
		/// <summary>
		/// Returns true only if the file existed and was deleted; a missing file gives false
		/// without an error.
		/// </summary>
		bool DeleteFile(string path)
		{
			bool exist = System.IO.File.Exists(path);
			if (exist)
			{
				System.IO.File.Delete(path);
				return true;
			}
			return false;
		}
	}
}
