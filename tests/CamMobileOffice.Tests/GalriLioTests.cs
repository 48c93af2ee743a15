using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using GalriLio;
using Xunit;

/// <summary>
/// Drives the GalriLio disc engine through one full data burn. A temp project tree is laid out into
/// a data image, and the OnItemAdded handler collects each image path as it is added. OnWriteStatus
/// records every progress value and sets a wait handle once a status at or past
/// STATUS_WRITE_COMPLETE arrives. The test waits on that handle, then reads the written files back
/// from the Disc folder.
/// </summary>
public class GalriLioTests
{
	/// <summary>
	/// Job 12 (burn a project), as B.ProjektBrennen drives the engine: files and folders added to
	/// the data image are announced through OnItemAdded, and writing it to the writer reports
	/// progress up to STATUS_WRITE_COMPLETE and leaves the files on the (stand-in) disc.
	/// </summary>
	[Fact]
	public void DatenImageBrennen_MeldetFortschrittUndSchreibtDateien()
	{
		string temp = Path.Combine(Path.GetTempPath(), "GalriLioTest-" + Guid.NewGuid().ToString("N"));
		string projekt = Path.Combine(temp, "Projekt1");
		Directory.CreateDirectory(Path.Combine(projekt, "Fotos"));
		File.WriteAllText(Path.Combine(projekt, "Projekt.kdb"), "<DS />");
		File.WriteAllBytes(Path.Combine(projekt, "Fotos", "U1.jpg"), new byte[5000]);
		File.WriteAllText(Path.Combine(temp, "AUTORUN.INF"), "[autorun]");
		// The assertions read the finished disc back from the Disc folder named here.
		Environment.SetEnvironmentVariable("GALRILIO_DISC", Path.Combine(temp, "Disc"));

		DVDEngineX dvdEngine = new DVDEngineX();
		List<string> hinzugefügt = new List<string>();
		List<short> fortschritt = new List<short>();
		ManualResetEvent fertig = new ManualResetEvent(false);
		eWriteStatusCodeX ende = eWriteStatusCodeX.STATUS_PREPARE_IMAGE;
		dvdEngine.OnItemAdded += delegate(int lImageID, ref DataItemX objDataItem) { hinzugefügt.Add(objDataItem.GetImagePath()); };
		dvdEngine.OnWriteStatus += delegate(int lImageID, short nImageProgress, int a, int b, short c, short d, short e, int f, int g, eWriteStatusCodeX status, ref bool bCancel)
		{
			fortschritt.Add(nImageProgress);
			// Any status ordered at or after STATUS_WRITE_COMPLETE releases the wait. A later
			// status is then caught by the check on ende below instead of running out the 30 s.
			if (status >= eWriteStatusCodeX.STATUS_WRITE_COMPLETE)
			{
				ende = status;
				fertig.Set();
			}
		};
		dvdEngine.LicenseCode = "YOUR-LICENSE-CODE";
		Assert.True(dvdEngine.Initialize(false));
		DeviceX device = null;
		// Takes the first device that reports itself as a writer. With none, device stays null and
		// the size check below fails.
		for (short i = 0; i < dvdEngine.GetDeviceCount() && device == null; i++)
			if (dvdEngine.GetDevice(i).IsWriter())
				device = dvdEngine.GetDevice(i);

		DataImageX dataImage = dvdEngine.CreateDataImage();
		FileLayoutX fileLayout = dataImage.GetFileLayout();
		fileLayout.ResetLayout();
		Assert.True(fileLayout.AddItem(Path.Combine(temp, "AUTORUN.INF"), "\\Autorun\\CamMobile.htm"));
		Assert.True(fileLayout.AddFolder(projekt + "\\*.*", "\\Projekt1"));
		// Each folder is announced before its contents. \\Autorun comes first because the file's
		// target path needs it, then AddFolder walks Projekt1 in this order.
		Assert.Equal(new[] { "\\Autorun", "\\Autorun\\CamMobile.htm", "\\Projekt1", "\\Projekt1\\Projekt.kdb", "\\Projekt1\\Fotos", "\\Projekt1\\Fotos\\U1.jpg" }, hinzugefügt);
		// The image must fit into the writer's free blocks times the block size. The product is
		// computed in double, so it cannot overflow an integer.
		Assert.True(dataImage.GetImageSizeBytes() <= device.GetFreeSpaceBlocks(true) * (double)dataImage.GetBlockSize());

		dataImage.ImageID = 1;
		Assert.True(dataImage.WriteDisc(device));
		// Completion is only seen through the status handler, so the test waits up to 30 s for it.
		Assert.True(fertig.WaitOne(30000));
		Assert.Equal(eWriteStatusCodeX.STATUS_WRITE_COMPLETE, ende);
		Assert.Equal(100, fortschritt[fortschritt.Count - 1]);
		Assert.Equal("[autorun]", File.ReadAllText(Path.Combine(temp, "Disc", "Autorun", "CamMobile.htm")));
		Assert.Equal(5000, new FileInfo(Path.Combine(temp, "Disc", "Projekt1", "Fotos", "U1.jpg")).Length);
		Directory.Delete(temp, true);
	}
}
