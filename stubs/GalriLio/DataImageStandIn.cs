// Stand-in for the GalriLio engine's data image (DataImageX with its FileLayoutX, VolumeInfoX,
// DataItemX, WriteErrorX and FileErrorX), which can't be had here. The layout collects the files
// and folders added; WriteDisc copies them into the writer's disc folder, reporting through the
// engine's events.
namespace GalriLio
{
	using System;
	using System.Collections.Generic;
	using System.IO;
	using System.Threading;

	internal class DataImageStandIn : DataImageX, FileLayoutX, VolumeInfoX
	{
		private const int BlockSize = 2048;
		private readonly DVDEngineStandIn engine;
		private readonly List<DataItemStandIn> items = new List<DataItemStandIn>();
		private volatile bool cancel;
		private WriteErrorX writeError;

		internal DataImageStandIn(DVDEngineStandIn engine)
		{
			this.engine = engine;
			VolumeID = "New Disc";
		}

		public int ImageID { get; set; }
		public eVolumeTypeX VolumeType { get; set; }
		public eISOLevelX ISOLevel { get; set; }
		public bool UseFileDates { get; set; }
		public int WriteSpeed { get; set; }
		public bool BufferProtect { get; set; }
		public eDataWriteModeX DataWriteMode { get; set; }
		public string VolumeID { get; set; }

		public FileLayoutX GetFileLayout() { return this; }
		public VolumeInfoX GetVolumeInfo() { return this; }
		public WriteErrorX GetWriteError() { return writeError; }
		public bool IsImported() { return false; }
		public int GetBlockSize() { return BlockSize; }

		public int GetImageSizeBlocks() { return GetImageSizeBlocks(items); }

		public double GetImageSizeBytes() { return (double)GetImageSizeBlocks() * BlockSize; }

		#region FileLayoutX
		public void ResetLayout()
		{
			items.Clear();
			engine.RaiseLayoutReset(ImageID);
		}

		public bool AddItem(string sSourcePath, string sImagePath)
		{
			string source = SourcePath(sSourcePath);
			if (!File.Exists(source))
				return false;
			string imagePath = ImagePath(sImagePath);
			AddFolderItem(imagePath.Substring(0, imagePath.LastIndexOf('\\')), null);
			items.RemoveAll(i => !i.Folder && string.Equals(i.ImagePath, imagePath, StringComparison.OrdinalIgnoreCase));
			FileInfo info = new FileInfo(source);
			Add(new DataItemStandIn(imagePath, source, false, info.Length, UseFileDates ? info.LastWriteTime : DateTime.Now));
			return true;
		}

		public bool AddFolder(string sSourcePath, string sImagePath)
		{
			string source = SourcePath(sSourcePath);
			string pattern = null;
			string name = Path.GetFileName(source);
			if (name.IndexOfAny(new char[] { '*', '?' }) >= 0)
			{
				pattern = name == "*.*" ? "*" : name;
				source = Path.GetDirectoryName(source);
				if (!Directory.Exists(source))
					return false;
			}
			string imagePath = ImagePath(sImagePath);
			AddFolderItem(imagePath, Directory.Exists(source) ? source : null);
			if (Directory.Exists(source))
				AddContents(source, pattern ?? "*", imagePath);
			return true;
		}

		public int GetFileCount() { return items.FindAll(i => !i.Folder).Count; }
		public int GetFolderCount() { return items.FindAll(i => i.Folder).Count; }

		private void AddContents(string folder, string pattern, string imagePath)
		{
			foreach (string file in Directory.GetFiles(folder, pattern))
				AddItem(file, imagePath + "\\" + Path.GetFileName(file));
			foreach (string sub in Directory.GetDirectories(folder))
			{
				AddFolderItem(imagePath + "\\" + Path.GetFileName(sub), sub);
				AddContents(sub, "*", imagePath + "\\" + Path.GetFileName(sub));
			}
		}

		/// <summary>Adds the folder and its missing parents; the root ("") has no item.</summary>
		private void AddFolderItem(string imagePath, string source)
		{
			if (imagePath.Length == 0 || items.Exists(i => i.Folder && string.Equals(i.ImagePath, imagePath, StringComparison.OrdinalIgnoreCase)))
				return;
			AddFolderItem(imagePath.Substring(0, imagePath.LastIndexOf('\\')), null);
			Add(new DataItemStandIn(imagePath, source, true, 0, UseFileDates && source != null ? Directory.GetLastWriteTime(source) : DateTime.Now));
		}

		private void Add(DataItemStandIn item)
		{
			items.Add(item);
			engine.RaiseItemAdded(ImageID, item);
		}

		private static string SourcePath(string path)
		{
			return path.Replace('\\', Path.DirectorySeparatorChar).TrimEnd(Path.DirectorySeparatorChar);
		}

		/// <summary>Image paths run from the disc root: "\Fotos\a.jpg".</summary>
		private static string ImagePath(string path)
		{
			return "\\" + path.Replace('/', '\\').Trim('\\');
		}
		#endregion

		#region Write
		public bool WriteDisc(DeviceX device)
		{
			DeviceStandIn writer = device as DeviceStandIn;
			if (writer == null || !writer.IsWriter() || writer.Busy)
				return false;
			writer.Busy = true;
			cancel = false;
			writeError = null;
			SynchronizationContext context = SynchronizationContext.Current;
			List<DataItemStandIn> layout = new List<DataItemStandIn>(items);
			new Thread(delegate() { Write(writer, layout, context); }) { IsBackground = true }.Start();
			return true;
		}

		public void CancelWrite() { cancel = true; }

		private void Write(DeviceStandIn writer, List<DataItemStandIn> layout, SynchronizationContext context)
		{
			int total = GetImageSizeBlocks(layout), written = 0;
			eWriteStatusCodeX result = eWriteStatusCodeX.STATUS_WRITE_COMPLETE;
			engine.LogMessage("Write '" + VolumeID + "' (" + total + " blocks) to " + writer.DiscFolder);
			bool stop = engine.RaiseWriteStatus(context, ImageID, 0, total, eWriteStatusCodeX.STATUS_PREPARE_IMAGE);
			eWriteErrorCodeX stage = eWriteErrorCodeX.WRITE_ERROR_OUTPUT_FILE;
			string path = writer.DiscFolder;
			try
			{
				if (Directory.Exists(writer.DiscFolder))
					Directory.Delete(writer.DiscFolder, true);
				Directory.CreateDirectory(writer.DiscFolder);
				stop = stop || engine.RaiseWriteStatus(context, ImageID, 0, total, eWriteStatusCodeX.STATUS_WRITE_LEAD_IN);
				byte[] buffer = new byte[1 << 20];
				foreach (DataItemStandIn item in layout)
				{
					if (stop || cancel)
						break;
					string target = Path.Combine(writer.DiscFolder, item.ImagePath.Substring(1).Replace('\\', Path.DirectorySeparatorChar));
					if (item.Folder)
					{
						stage = eWriteErrorCodeX.WRITE_ERROR_OUTPUT_FILE;
						path = target;
						Directory.CreateDirectory(target);
						written++;
						continue;
					}
					stage = eWriteErrorCodeX.WRITE_ERROR_SOURCE_FILE;
					path = item.Source;
					using (FileStream input = File.OpenRead(item.Source))
					{
						stage = eWriteErrorCodeX.WRITE_ERROR_OUTPUT_FILE;
						path = target;
						using (FileStream output = File.Create(target))
						{
							int n, progress = -1;
							long done = 0;
							while (!stop && !cancel)
							{
								stage = eWriteErrorCodeX.WRITE_ERROR_SOURCE_FILE;
								path = item.Source;
								if ((n = input.Read(buffer, 0, buffer.Length)) == 0)
									break;
								stage = eWriteErrorCodeX.WRITE_ERROR_OUTPUT_FILE;
								path = target;
								output.Write(buffer, 0, n);
								done += n;
								int blocks = written + (int)((done + BlockSize - 1) / BlockSize);
								if (blocks * 100L / Math.Max(total, 1) != progress)
								{
									progress = (int)(blocks * 100L / Math.Max(total, 1));
									stop = engine.RaiseWriteStatus(context, ImageID, blocks, total, eWriteStatusCodeX.STATUS_WRITE_TRACK);
								}
							}
						}
					}
					if (UseFileDates)
						File.SetLastWriteTime(target, item.Time);
					written += (int)((item.Size + BlockSize - 1) / BlockSize);
				}
				if (stop || cancel)
					result = eWriteStatusCodeX.STATUS_WRITE_CANCELED;
				else
				{
					engine.RaiseWriteStatus(context, ImageID, total, total, eWriteStatusCodeX.STATUS_CLOSE_TRACK);
					engine.RaiseWriteStatus(context, ImageID, total, total, eWriteStatusCodeX.STATUS_WRITE_LEAD_OUT);
					engine.RaiseWriteStatus(context, ImageID, total, total, eWriteStatusCodeX.STATUS_CLOSE_DISC);
				}
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				writeError = new WriteErrorStandIn(stage, path, ex.Message);
				result = eWriteStatusCodeX.STATUS_WRITE_ERROR;
			}
			engine.LogMessage("Write: " + result + (writeError != null ? " " + writeError.GetErrorMsg() : ""));
			writer.Busy = false;
			if (writeError != null)
				engine.RaiseWriteError(context, ImageID, writeError);
			engine.RaiseWriteStatus(context, ImageID, written, total, result);
		}

		private static int GetImageSizeBlocks(List<DataItemStandIn> layout)
		{
			int blocks = 0;
			foreach (DataItemStandIn item in layout)
				blocks += item.Folder ? 1 : (int)((item.Size + BlockSize - 1) / BlockSize);
			return blocks;
		}
		#endregion

		public bool SetBootableMode(bool bEnable) { throw new NotImplementedException(); }
		public bool GetBootableMode() { throw new NotImplementedException(); }
		public BootOptionsX GetBootOptions() { throw new NotImplementedException(); }
		public bool AddDVDVideoLayout(string sVideoTSFolder) { throw new NotImplementedException(); }
		public eImportErrorCodeX GetImportError() { throw new NotImplementedException(); }
		public eDVDLayoutErrorCodeX GetDVDLayoutError() { throw new NotImplementedException(); }
		public bool WriteDiscFromImageFile(string sImageFilePath, DeviceX device) { throw new NotImplementedException(); }
		public bool SaveImageFile(string sOutputPath) { throw new NotImplementedException(); }
		public bool ImportDiscSession(DeviceX device, eVolumeTypeX type, short nSession) { throw new NotImplementedException(); }
		public bool ImportImageFile(string sImageFilePath, eVolumeTypeX type) { throw new NotImplementedException(); }
	}

	internal class DataItemStandIn : DataItemX
	{
		internal readonly string ImagePath, Source;
		internal readonly bool Folder;
		internal readonly long Size;
		internal readonly DateTime Time;

		internal DataItemStandIn(string imagePath, string source, bool folder, long size, DateTime time)
		{
			ImagePath = imagePath;
			Source = source;
			Folder = folder;
			Size = size;
			Time = time;
		}

		public bool IsFolder() { return Folder; }
		public string GetImagePath() { return ImagePath; }
		public DateTime GetFileTime() { return Time; }
		public double GetFileSize() { return Size; }

		public DataItemX GetParentFolder() { throw new NotImplementedException(); }
		public void SetFileTime(DateTime FileDate) { throw new NotImplementedException(); }
		public bool GetIsHidden() { throw new NotImplementedException(); }
		public void SetIsHidden(bool bHide) { throw new NotImplementedException(); }
		public string GetSourceFilePath() { throw new NotImplementedException(); }
		public string GetImageName() { throw new NotImplementedException(); }
		public string GetISOName() { throw new NotImplementedException(); }
		public string GetJolietName() { throw new NotImplementedException(); }
		public string GetUDFName() { throw new NotImplementedException(); }
		public string GetPreviousImagePath() { throw new NotImplementedException(); }
		public void SetInstanceData(int lData) { throw new NotImplementedException(); }
		public int GetInstanceData() { throw new NotImplementedException(); }
		public bool IsImported() { throw new NotImplementedException(); }
		public int GetExtentCount() { throw new NotImplementedException(); }
		public ExtentX GetExtent(int lIndex) { throw new NotImplementedException(); }
		public int GetSubItemCount() { throw new NotImplementedException(); }
		public DataItemX GetSubItem(int lIndex) { throw new NotImplementedException(); }
	}

	/// <summary>A failed source read or disc-folder write, as OnWriteError and GetWriteError give it.</summary>
	internal class WriteErrorStandIn : WriteErrorX, FileErrorX
	{
		private readonly eWriteErrorCodeX code;
		private readonly string fileName, message;

		internal WriteErrorStandIn(eWriteErrorCodeX code, string fileName, string message)
		{
			this.code = code;
			this.fileName = fileName;
			this.message = message;
		}

		public eWriteErrorCodeX GetWriteErrorCode() { return code; }
		public FileErrorX GetFileError() { return this; }
		public eFileErrorCodeX GetFileErrorCode() { return code == eWriteErrorCodeX.WRITE_ERROR_SOURCE_FILE ? eFileErrorCodeX.FILE_ERROR_READ : eFileErrorCodeX.FILE_ERROR_WRITE; }
		public string GetFileName() { return fileName; }
		public string GetErrorMsg() { return message; }
		public DeviceErrorX GetDeviceError() { return null; }
		public int GetSystemErrorCode() { return 0; }
	}
}
