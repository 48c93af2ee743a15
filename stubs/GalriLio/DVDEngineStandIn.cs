// Stand-in for the GalriLio disc-burning engine (COM coclass DVDEngineX) and its devices, which
// can't be had here. `new DVDEngineX()` creates DVDEngineStandIn through the coclass interface's
// CoClass attribute. It offers a read-only drive and a DVD+RW writer; the writer's disc is the folder
// named by the environment variable GALRILIO_DISC (default: <temp>/GalriLio-Disc).
namespace GalriLio
{
	using System;
	using System.IO;
	using System.Threading;

	public class DVDEngineStandIn : DVDEngineX
	{
		private DeviceStandIn[] devices = new DeviceStandIn[0];
		private string logFile;

		/// <summary>
		/// The license code is discarded in this stub. In DVDEngineXClass the setter is an extern
		/// COM property, DispId 2, that passes the value to the native engine.
		/// </summary>
		public string LicenseCode { set { } }

		public bool Initialize(bool bUseASPI)
		{
			string disc = Environment.GetEnvironmentVariable("GALRILIO_DISC");
			if (string.IsNullOrEmpty(disc))
				disc = Path.Combine(Path.GetTempPath(), "GalriLio-Disc");
			devices = new DeviceStandIn[] { new DeviceStandIn(this, 0, "Stand-in DVD-ROM", null), new DeviceStandIn(this, 1, "Stand-in DVD+RW", disc) };
			LogMessage("Initialize: " + devices.Length + " devices, disc folder " + disc);
			return true;
		}

		public short GetDeviceCount() { return (short)devices.Length; }

		public DeviceX GetDevice(short nIndex) { return devices[nIndex]; }

		public bool EnableLog(string sLogFileName, bool bCreateNew)
		{
			try
			{
				using (new StreamWriter(sLogFileName, !bCreateNew)) { }
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException)
			{
				return false;
			}
			logFile = sLogFileName;
			return true;
		}

		public void LogMessage(string sMsg)
		{
			if (logFile != null)
				File.AppendAllText(logFile, DateTime.Now.ToString("s") + " " + sMsg + Environment.NewLine);
		}

		public DataImageX CreateDataImage() { return new DataImageStandIn(this); }

		public bool IsASPIAvailable() { return false; }
		public void DisableLog() { throw new NotImplementedException(); }
		public string GetLibraryBuild() { throw new NotImplementedException(); }
		public string GetVersion() { throw new NotImplementedException(); }
		public AudioCDImageX CreateAudioCDImage() { throw new NotImplementedException(); }
		public DynamicDataImageX CreateDynamicDataImage() { throw new NotImplementedException(); }
		public bool RescanDevices() { throw new NotImplementedException(); }

#pragma warning disable CS0067 // callbacks the stand-in never raises
		public event _IDVDEngineXEvents_OnWriteStatusEventHandler OnWriteStatus;
		public event _IDVDEngineXEvents_OnTrackFileWarningEventHandler OnTrackFileWarning;
		public event _IDVDEngineXEvents_OnTrackFileStatusEventHandler OnTrackFileStatus;
		public event _IDVDEngineXEvents_OnWriteErrorEventHandler OnWriteError;
		public event _IDVDEngineXEvents_OnFileVerifyStartEventHandler OnFileVerifyStart;
		public event _IDVDEngineXEvents_OnFileVerifyEventHandler OnFileVerify;
		public event _IDVDEngineXEvents_OnFileVerifyCompleteEventHandler OnFileVerifyComplete;
		public event _IDVDEngineXEvents_OnItemAddedEventHandler OnItemAdded;
		public event _IDVDEngineXEvents_OnItemRemovedEventHandler OnItemRemoved;
		public event _IDVDEngineXEvents_OnItemRenamedEventHandler OnItemRenamed;
		public event _IDVDEngineXEvents_OnItemImagePathChangedEventHandler OnItemImagePathChanged;
		public event _IDVDEngineXEvents_OnItemEnumEventHandler OnItemEnum;
		public event _IDVDEngineXEvents_OnItemReplaceFileEventHandler OnItemReplaceFile;
		public event _IDVDEngineXEvents_OnLayoutResetEventHandler OnLayoutReset;
		public event _IDVDEngineXEvents_OnEraseStatusEventHandler OnEraseStatus;
		public event _IDVDEngineXEvents_OnEraseErrorEventHandler OnEraseError;
		public event _IDVDEngineXEvents_OnAVStatusEventHandler OnAVStatus;
#pragma warning restore CS0067

		/// <summary>
		/// Writes and erases run on a worker thread; their events go back to the thread that
		/// started them (its SynchronizationContext, the form's thread) the way COM hands them on.
		/// </summary>
		internal static void Raise(SynchronizationContext context, Action action)
		{
			if (context != null)
				context.Send(delegate { action(); }, null);
			else
				action();
		}

		internal void RaiseItemAdded(int lImageID, DataItemX item)
		{
			if (OnItemAdded != null)
				OnItemAdded(lImageID, ref item);
		}

		internal void RaiseLayoutReset(int lImageID)
		{
			if (OnLayoutReset != null)
				OnLayoutReset(lImageID);
		}

		/// <summary>Returns true when a handler asked to cancel.</summary>
		internal bool RaiseWriteStatus(SynchronizationContext context, int lImageID, int lBlocksWritten, int lTotalBlocks, eWriteStatusCodeX status)
		{
			bool bCancel = false;
			short nProgress = (short)(lTotalBlocks > 0 ? (long)lBlocksWritten * 100 / lTotalBlocks : 100);
			Raise(context, delegate
			{
				if (OnWriteStatus != null)
					OnWriteStatus(lImageID, nProgress, lBlocksWritten, lTotalBlocks, 1, 1, nProgress, lBlocksWritten, lTotalBlocks, status, ref bCancel);
			});
			return bCancel;
		}

		internal void RaiseWriteError(SynchronizationContext context, int lImageID, WriteErrorX error)
		{
			Raise(context, delegate
			{
				if (OnWriteError != null)
					OnWriteError(lImageID, ref error);
			});
		}

		internal void RaiseEraseStatus(SynchronizationContext context, int nDeviceIndex, eEraseStatusCodeX status, short nProgress)
		{
			Raise(context, delegate
			{
				if (OnEraseStatus != null)
					OnEraseStatus(nDeviceIndex, status, nProgress);
			});
		}
	}

	/// <summary>
	/// A drive; the writer holds a rewritable DVD (4.7 GB) whose contents are the files of its disc
	/// folder. Writing replaces them (disc-at-once over the whole disc), erasing removes them.
	/// </summary>
	internal class DeviceStandIn : DeviceX, DiscInfoX
	{
		internal const int CapacityBlocks = 2295104;
		private static readonly int[] writeSpeeds = { 11080, 5540, 3324 };

		private readonly DVDEngineStandIn engine;
		private readonly short index;
		private readonly string name;
		internal readonly string DiscFolder;
		internal volatile bool Busy;

		internal DeviceStandIn(DVDEngineStandIn engine, short index, string name, string discFolder)
		{
			this.engine = engine;
			this.index = index;
			this.name = name;
			this.DiscFolder = discFolder;
		}

		public short GetDeviceIndex() { return index; }
		public string GetDeviceString() { return name; }
		public bool IsWriter() { return DiscFolder != null; }
		public bool Refresh(bool bWaitForReady) { return true; }
		public DiscInfoX GetDiscInfo() { return this; }
		public eMediaTypeX GetMediaType() { return IsWriter() ? eMediaTypeX.MEDIATYPE_DVD_PLUS_RW : eMediaTypeX.MEDIATYPE_UNKNOWN; }
		public bool IsOpen() { return IsWriter() && !Busy; }
		public bool IsErasable() { return IsWriter(); }
		public int GetFreeSpaceBlocks(bool bRefresh) { return IsWriter() ? CapacityBlocks : 0; }
		public int GetWriteSpeedCount() { return IsWriter() ? writeSpeeds.Length : 0; }
		public int GetWriteSpeedValue(short nIndex) { return writeSpeeds[nIndex]; }
		public int GetMaxWriteSpeed() { return IsWriter() ? writeSpeeds[0] : 0; }

		/// <summary>DVD speeds are given in KB/s; 1x is 1385 KB/s.</summary>
		public double CalculateDisplaySpeed(int nWriteSpeed) { return nWriteSpeed / 1385.0; }

		public bool IsFeatureSupported(eFeatureX feature)
		{
			return IsWriter() && (feature == eFeatureX.FEATURE_BUTTON_UNDERRUN_PROTECT || feature == eFeatureX.FEATURE_DVD_PLUS_RW_WRITE);
		}

		public bool Eject() { return !Busy; }
		public bool Load() { return true; }

		public bool EraseDisc(bool bQuickErase, int nEraseSpeed)
		{
			if (!IsWriter() || Busy)
				return false;
			Busy = true;
			SynchronizationContext context = SynchronizationContext.Current;
			new Thread(delegate() { Erase(context); }) { IsBackground = true }.Start();
			return true;
		}

		private void Erase(SynchronizationContext context)
		{
			engine.RaiseEraseStatus(context, index, eEraseStatusCodeX.STATUS_BEGIN_ERASE, 0);
			try
			{
				if (Directory.Exists(DiscFolder))
					Directory.Delete(DiscFolder, true);
				Directory.CreateDirectory(DiscFolder);
				engine.LogMessage("Erase: disc folder " + DiscFolder + " emptied");
				Busy = false;
				engine.RaiseEraseStatus(context, index, eEraseStatusCodeX.STATUS_END_ERASE, 100);
			}
			catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException)
			{
				engine.LogMessage("Erase failed: " + ex.Message);
				Busy = false;
				engine.RaiseEraseStatus(context, index, eEraseStatusCodeX.STATUS_ERASE_ERROR, 0);
			}
		}
	}
}
