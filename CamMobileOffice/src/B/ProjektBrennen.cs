namespace CamMobileOffice.B
{
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.IO;
	using GalriLio;


	public partial class ProjektBrennen : System.Windows.Forms.Form
	{
		#region Memberdeklaration

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// This stays null until a writer is selected in cboDevices.
		/// </summary>
		private GalriLio.DeviceX					   device = null;

		/// <summary>Flag to indicate if the form is closeable or not</summary>
		private bool closeOK = false;

		/// <summary>The FileLayout Object stores the image file structure</summary>
		private GalriLio.FileLayoutX fileLayout;

		/// <summary>The DVDEngine Object provides all the base engine functionality</summary>
		private GalriLio.DVDEngineX dvdEngine = null;
		#endregion

		#region Steuerelementendeklaration

		internal System.Windows.Forms.StatusBar sbrStatus;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel1;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel2;
		internal System.Windows.Forms.StatusBarPanel StatusBarPanel3;

		/// <summary>Progress Bar used to display the total write completion</summary>
		internal System.Windows.Forms.ProgressBar prgTotal;
		private System.Windows.Forms.Button btnWriteDisc;
		private System.Windows.Forms.Button btnCancel;
		
		/// <summary>ComboBox used to display a list of Recorders available</summary>
		public System.Windows.Forms.ComboBox cboDevices;

		/// <summary>ComboBox used to display a list of the media write speeds supported by a device</summary>
		public System.Windows.Forms.ComboBox cboWriteSpeed;
		private System.Windows.Forms.Label lBrenner;
		private System.Windows.Forms.Label label1;
		
		/// <summary>ListView of the image file structure including each files Path, Size, and Last Modified Date</summary>
		internal System.Windows.Forms.ListView lvwImageFiles;
		internal System.Windows.Forms.ColumnHeader chImagePath;
		internal System.Windows.Forms.ColumnHeader chSize;
		internal System.Windows.Forms.ColumnHeader chDate;
		private System.Windows.Forms.Label lDetail;
		
		/// <summary>Image List used in the ListView to display different file icons (Folder, CD, DVD, etc)</summary>
		internal System.Windows.Forms.ImageList ImageList1;

		/// <summary>TextBox to enter the Volume Id for the disc</summary>
		public System.Windows.Forms.TextBox txtVolumeID;
		private System.Windows.Forms.Label label2;
		private GalriLio.DataImageX dataImage;
		#endregion

		#region Konstructor/Destructor
		public ProjektBrennen()
		{
			///
			/// Required for Windows Form Designer support
			///
			InitializeComponent();

			///
			/// Create the DVDEngine Object
			///
			dvdEngine = new DVDEngineX();

			///
			/// Assign event handlers for the DVDEngine events
			///
			AssignEventHandlers();

			///
			/// Set the engine License Code, and call the Initialize method
			/// This must be done before using the DVDEngine Object
			///
			dvdEngine.LicenseCode = "YOUR-LICENSE-CODE";
			if(!dvdEngine.Initialize(false))
			{
				MessageBox.Show("Devices Cannot be initialized...Contact support!");
				this.Close();
			}

			/// Load the device combobox, and select the first device in the list
			LoadDeviceCombo();

			///
			/// The ListView uses value from the ImageList control for the FileImages
			///
			lvwImageFiles.SmallImageList = ImageList1;

			///
			/// Enable the Form controls
			///
			EnableControls(true);

			///
			/// Get a new DataImage from the DVDEngine object and setup a few
			/// default values for the DataImage and FileLayout objects
			/// - Store the DataImage's FileLayout object into local memory
			/// - Initialize the DataImage type to Bridge (UDF and ISO9660)
			/// - Initialize the ISO level to 2, and enable UseFileDates
			///
			this.dataImage = dvdEngine.CreateDataImage();
			// Every AddItem and AddFolder call edits this layout, and the size shown is read back
			// from dataImage.
			this.fileLayout = dataImage.GetFileLayout();
			this.fileLayout.ResetLayout();
			this.dataImage.VolumeType = eVolumeTypeX.VOLUMETYPE_BRIDGE;
			this.dataImage.ISOLevel = eISOLevelX.ISO_LEVEL_2;
			this.dataImage.UseFileDates = true;
			// ResetImage reads dataImage's VolumeInfo, so it has to run after dataImage is
			// created.
			ResetImage();
		}

        /// <summary>
        /// Unlike the parameterless constructor, this one enables logging into the project folder
        /// and pre-fills the volume label.
        /// </summary>
        public ProjektBrennen(String Datenträgerbezeichnung)
        {
            ///
            /// Required for Windows Form Designer support
            ///
            InitializeComponent();

            ///
            /// Create the DVDEngine Object
            ///
            dvdEngine = new DVDEngineX();

            ///
            /// Assign event handlers for the DVDEngine events
            ///
            AssignEventHandlers();

            ///
            /// Set the engine License Code, and call the Initialize method
            /// This must be done before using the DVDEngine Object
            ///

			dvdEngine.LicenseCode = "YOUR-LICENSE-CODE";


            // The burn log goes into the current project folder. If logging fails, only a message
            // is shown and setup continues.
            if (!dvdEngine.EnableLog(System.IO.Path.Combine(P.DB.AktProjektPfad, "RenvenoDVDWriter.log"), true))
            {
                MessageBox.Show("Error enabling logging!");
            }

            if (!dvdEngine.Initialize(false))
            {
                MessageBox.Show("Devices Cannot be initialized...Contact support!");
                this.Close();
            }

            /// Load the device combobox, and select the first device in the list
            LoadDeviceCombo();

            ///
            /// The ListView uses value from the ImageList control for the FileImages
            ///
            lvwImageFiles.SmallImageList = ImageList1;

            ///
            /// Enable the Form controls
            ///
            EnableControls(true);

            ///
            /// Get a new DataImage from the DVDEngine object and setup a few
            /// default values for the DataImage and FileLayout objects
            /// - Store the DataImage's FileLayout object into local memory
            /// - Initialize the DataImage type to Bridge (UDF and ISO9660)
            /// - Initialize the ISO level to 2, and enable UseFileDates
            ///
            this.dataImage = dvdEngine.CreateDataImage();
            this.fileLayout = dataImage.GetFileLayout();
            this.fileLayout.ResetLayout();
            this.dataImage.VolumeType = eVolumeTypeX.VOLUMETYPE_BRIDGE;
            this.dataImage.ISOLevel = eISOLevelX.ISO_LEVEL_2;
            this.dataImage.UseFileDates = true;
            ResetImage();

			// This must follow ResetImage, because ResetImage overwrites txtVolumeID with the
			// image's own VolumeID and would discard the label passed in.
			txtVolumeID.Text = Datenträgerbezeichnung;
        }

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Control-Events

		#region ProjektBrennen_Load
		private void ProjektBrennen_Load(object sender, System.EventArgs e)
		{
            InitResource();
		}
		#endregion

		#region private void InitResource()
		private void InitResource()
		{
			lBrenner.Text				= Res.res.GetMeldung(Res.resenum.LABELTEXT.CDDVDBrenner);
			label1.Text					= Res.res.GetMeldung(Res.resenum.LABELTEXT.Geschwindigkeit);
			label2.Text					= Res.res.GetMeldung(Res.resenum.LABELTEXT.Bezeichnung);

			btnWriteDisc.Text			= Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Brennen);
			btnCancel.Text				= Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch);

			base.Text					= Res.res.GetMeldung(Res.resenum.BUTTONTEXT.ProjektBrennen);

		}
		#endregion

		#region InitializeComponent
		private void InitializeComponent()
		{
			this.components				= new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(CamMobileOffice.B.ProjektBrennen));
			this.sbrStatus				= new System.Windows.Forms.StatusBar();
			this.StatusBarPanel1		= new System.Windows.Forms.StatusBarPanel();
			this.StatusBarPanel2		= new System.Windows.Forms.StatusBarPanel();
			this.StatusBarPanel3		= new System.Windows.Forms.StatusBarPanel();
			this.prgTotal				= new System.Windows.Forms.ProgressBar();
			this.btnWriteDisc			= new System.Windows.Forms.Button();
			this.btnCancel				= new System.Windows.Forms.Button();
			this.cboDevices				= new System.Windows.Forms.ComboBox();
			this.cboWriteSpeed			= new System.Windows.Forms.ComboBox();
			this.lBrenner				= new System.Windows.Forms.Label();
			this.label1					= new System.Windows.Forms.Label();
			this.lvwImageFiles			= new System.Windows.Forms.ListView();
			this.chImagePath			= new System.Windows.Forms.ColumnHeader();
			this.chSize					= new System.Windows.Forms.ColumnHeader();
			this.chDate					= new System.Windows.Forms.ColumnHeader();
			this.lDetail				= new System.Windows.Forms.Label();
			this.ImageList1				= new System.Windows.Forms.ImageList(this.components);
			this.txtVolumeID			= new System.Windows.Forms.TextBox();
			this.label2					= new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel3)).BeginInit();
			this.SuspendLayout();
			// 
			// sbrStatus
			// 
			this.sbrStatus.AccessibleRole		= System.Windows.Forms.AccessibleRole.TitleBar;
			this.sbrStatus.Font					= new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.sbrStatus.ImeMode				= System.Windows.Forms.ImeMode.NoControl;
			this.sbrStatus.Location				= new System.Drawing.Point(0, 354);
			this.sbrStatus.Name					= "sbrStatus";
			this.sbrStatus.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.StatusBarPanel1,
																						 this.StatusBarPanel2,
																						 this.StatusBarPanel3});
			this.sbrStatus.ShowPanels = true;
			this.sbrStatus.Size = new System.Drawing.Size(584, 20);
			this.sbrStatus.SizingGrip = false;
			this.sbrStatus.TabIndex = 131;
			// 
			// StatusBarPanel1
			// 
			this.StatusBarPanel1.Width = 300;
			// 
			// StatusBarPanel2
			// 
			this.StatusBarPanel2.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			this.StatusBarPanel2.Width = 134;
			// 
			// StatusBarPanel3
			// 
			this.StatusBarPanel3.Width = 150;
			// 
			// prgTotal
			// 
			this.prgTotal.Location = new System.Drawing.Point(16, 272);
			this.prgTotal.Name = "prgTotal";
			this.prgTotal.Size = new System.Drawing.Size(552, 22);
			this.prgTotal.TabIndex = 132;
			// 
			// btnWriteDisc
			// 
			this.btnWriteDisc.Location = new System.Drawing.Point(360, 304);
			this.btnWriteDisc.Name = "btnWriteDisc";
			this.btnWriteDisc.Size = new System.Drawing.Size(96, 32);
			this.btnWriteDisc.TabIndex = 133;
			this.btnWriteDisc.Text = "Brennen";
			this.btnWriteDisc.Click += new System.EventHandler(this.btnWriteDisc_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.Location = new System.Drawing.Point(472, 304);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(96, 32);
			this.btnCancel.TabIndex = 134;
			this.btnCancel.Text = "Abbrechen";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// cboDevices
			// 
			this.cboDevices.BackColor = System.Drawing.SystemColors.Window;
			this.cboDevices.Cursor = System.Windows.Forms.Cursors.Default;
			this.cboDevices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboDevices.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cboDevices.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cboDevices.Location = new System.Drawing.Point(16, 24);
			this.cboDevices.Name = "cboDevices";
			this.cboDevices.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboDevices.Size = new System.Drawing.Size(416, 21);
			this.cboDevices.TabIndex = 135;
			this.cboDevices.SelectedIndexChanged += new System.EventHandler(this.cboDevices_SelectedIndexChanged);
			// 
			// cboWriteSpeed
			// 
			this.cboWriteSpeed.BackColor = System.Drawing.SystemColors.Window;
			this.cboWriteSpeed.Cursor = System.Windows.Forms.Cursors.Default;
			this.cboWriteSpeed.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cboWriteSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.cboWriteSpeed.ForeColor = System.Drawing.SystemColors.WindowText;
			this.cboWriteSpeed.Location = new System.Drawing.Point(448, 24);
			this.cboWriteSpeed.Name = "cboWriteSpeed";
			this.cboWriteSpeed.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.cboWriteSpeed.Size = new System.Drawing.Size(112, 21);
			this.cboWriteSpeed.TabIndex = 136;
			// 
			// lBrenner
			// 
			this.lBrenner.Location = new System.Drawing.Point(16, 8);
			this.lBrenner.Name = "lBrenner";
			this.lBrenner.Size = new System.Drawing.Size(328, 16);
			this.lBrenner.TabIndex = 137;
			this.lBrenner.Text = "Brenner:";
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(448, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(120, 16);
			this.label1.TabIndex = 138;
			this.label1.Text = "Geschwindigkeit:";
			// 
			// lvwImageFiles
			// 
			this.lvwImageFiles.AllowDrop = true;
			this.lvwImageFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.chImagePath,
																							 this.chSize,
																							 this.chDate});
			this.lvwImageFiles.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
			this.lvwImageFiles.FullRowSelect = true;
			this.lvwImageFiles.LabelEdit = true;
			this.lvwImageFiles.Location = new System.Drawing.Point(16, 104);
			this.lvwImageFiles.MultiSelect = false;
			this.lvwImageFiles.Name = "lvwImageFiles";
			this.lvwImageFiles.Size = new System.Drawing.Size(552, 160);
			this.lvwImageFiles.TabIndex = 139;
			this.lvwImageFiles.View = System.Windows.Forms.View.Details;
			// 
			// chImagePath
			// 
			this.chImagePath.Text = "Item Image Path";
			this.chImagePath.Width = 320;
			// 
			// chSize
			// 
			this.chSize.Text = "Size";
			this.chSize.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.chSize.Width = 104;
			// 
			// chDate
			// 
			this.chDate.Text = "Date";
			this.chDate.Width = 120;
			// 
			// lDetail
			// 
			this.lDetail.Location = new System.Drawing.Point(16, 304);
			this.lDetail.Name = "lDetail";
			this.lDetail.Size = new System.Drawing.Size(328, 40);
			this.lDetail.TabIndex = 140;
			// 
			// ImageList1
			// 
			this.ImageList1.ImageSize = new System.Drawing.Size(16, 16);
			this.ImageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ImageList1.ImageStream")));
			this.ImageList1.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// txtVolumeID
			// 
			this.txtVolumeID.AcceptsReturn				= true;
			this.txtVolumeID.AutoSize					= false;
			this.txtVolumeID.BackColor					= System.Drawing.SystemColors.Window;
			this.txtVolumeID.Cursor						= System.Windows.Forms.Cursors.IBeam;
			this.txtVolumeID.Font						= new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.txtVolumeID.ForeColor					= System.Drawing.SystemColors.WindowText;
			this.txtVolumeID.Location					= new System.Drawing.Point(16, 72);
			this.txtVolumeID.MaxLength					= 32;
			this.txtVolumeID.Name						= "txtVolumeID";
			this.txtVolumeID.RightToLeft				= System.Windows.Forms.RightToLeft.No;
			this.txtVolumeID.Size						= new System.Drawing.Size(144, 22);
			this.txtVolumeID.TabIndex					= 148;
			this.txtVolumeID.Text						= "New Disc";
			// 
			// label2
			// 
			this.label2.Location						= new System.Drawing.Point(16, 56);
			this.label2.Name							= "label2";
			this.label2.Size							= new System.Drawing.Size(136, 16);
			this.label2.TabIndex						= 149;
			this.label2.Text							= "VolumeId:";
			// 
			// ProjektBrennen
			// 
			this.AutoScaleBaseSize						= new System.Drawing.Size(5, 13);
			this.ClientSize								= new System.Drawing.Size(584, 374);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.txtVolumeID);
			this.Controls.Add(this.lDetail);
			this.Controls.Add(this.lvwImageFiles);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.lBrenner);
			this.Controls.Add(this.cboWriteSpeed);
			this.Controls.Add(this.cboDevices);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnWriteDisc);
			this.Controls.Add(this.prgTotal);
			this.Controls.Add(this.sbrStatus);
			this.Name									= "ProjektBrennen";
			this.StartPosition							= System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text									= "ProjektBrennen";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.ProjektBrennen_Closing);
			this.Load += new System.EventHandler(this.ProjektBrennen_Load);
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.StatusBarPanel3)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		#region dvdEngine_OnWriteStatus
		/// <summary>
		/// Progress values go straight into prgTotal.Value. ProgressBar's default range is 0 to
		/// 100, and a value outside its Minimum and Maximum throws ArgumentOutOfRangeException.
		/// </summary>
		private void dvdEngine_OnWriteStatus(int lImageID, short nImageProgress, int lImageBlocksWritten, int lImageTotalBlocks, short nCurrentTrack, short nTrackCount, short nTrackProgress, int lTrackBlocksWritten, int lTrackTotalBlocks, eWriteStatusCodeX status, ref bool bCancel)
		{
			///
			/// This is a very simple implementation of handling the OnWriteStatus event.
			///
			switch(status)
			{
				case eWriteStatusCodeX.STATUS_PREPARE_IMAGE:
					sbrStatus.Panels[0].Text = "Preparing Image....";
					break;

				case eWriteStatusCodeX.STATUS_CLOSE_DISC:
					prgTotal.Value = nImageProgress;
					break;

				case eWriteStatusCodeX.STATUS_CLOSE_TRACK:
					prgTotal.Value = nTrackProgress;
					break;

				case eWriteStatusCodeX.STATUS_WRITE_LEAD_IN:
					sbrStatus.Panels[0].Text = "Writing Lead-in....";
					break;

				case eWriteStatusCodeX.STATUS_WRITE_TRACK:
					prgTotal.Value = nImageProgress;
					break;

				case eWriteStatusCodeX.STATUS_WRITE_LEAD_OUT:
					sbrStatus.Panels[0].Text = "Writing Lead-out....";
					break;

				case eWriteStatusCodeX.STATUS_CLOSE_SESSION:
					sbrStatus.Panels[0].Text = "Updating Volume....";
					break;

				case eWriteStatusCodeX.STATUS_UPDATE_SESSION:
					sbrStatus.Panels[0].Text = "Closing Track....";
					break;

				// Re-enabling controls here, and in the cancel and error cases, restores closeOK.
				// Until one of these statuses arrives, the form cannot be closed.
				case eWriteStatusCodeX.STATUS_WRITE_COMPLETE:
					sbrStatus.Panels[0].Text = "Write Completed!";
					MessageBox.Show("Write Complete!");
					EnableControls(true);
					break;

				case eWriteStatusCodeX.STATUS_WRITE_CANCELED:
					sbrStatus.Panels[0].Text = "Write Cancelled....";
					MessageBox.Show("Write Cancelled!");
					EnableControls(true);
					break;

				// No message box is shown here; the details of the failure are reported through
				// OnWriteError.
				case eWriteStatusCodeX.STATUS_WRITE_ERROR:
					sbrStatus.Panels[0].Text = "Write Error!";
					EnableControls(true);
					break;

				case eWriteStatusCodeX.STATUS_PREPARE_ERROR:
					EnableControls(true);
					break;
			}
		}
		#endregion

		#region dvdEngine_OnTrackFileStatus
		private void dvdEngine_OnTrackFileStatus(int lImageID, int nTrackNumber, int lFileCount, int lFileIndex, string sFileName)
		{
			// The track number is padded to two digits, so track 3 is shown as "03".
			string sStatus = string.Format("Track: {0:00} - Reading....{1} - {2}", nTrackNumber, lFileIndex.ToString(), sFileName);
			sbrStatus.Panels[0].Text = sStatus;
		}
		#endregion

		#region dvdEngine_OnTrackFileWarning
		private void dvdEngine_OnTrackFileWarning(int lImageID, ref FileErrorX objError, int nTrackNumber, ref bool bIgnoreWarning)
		{
			///
			/// If users have warnings enabled (not enabled by default), then DVD Writer will
			/// send an OnTrackFileWarning event when certain non-fatal errors occur...usually errors
			/// with a particular file that does not affect the remaining data of the disc.
			///
			bIgnoreWarning = true;
			String sTmp = String.Format("File Warning({0}): {1}\n{2}", objError.GetFileErrorCode().ToString(), objError.GetFileName(), objError.GetErrorMsg());
			MessageBox.Show(sTmp);

			sbrStatus.Panels[0].Text = "File Warning!";
		}
		#endregion

		#region dvdEngine_OnWriteError
		private void dvdEngine_OnWriteError(int lImageID, ref WriteErrorX objError)
		{
			///
			/// Any write errors...fatal or non-fatal are sent through the OnWriteError event
			/// Look at the details of the WriteErrorX object to determine the source of the
			/// exact problem.
			///

			eWriteErrorCodeX writeErrorCode;
			writeErrorCode = objError.GetWriteErrorCode();
			String sTmp;

            switch (writeErrorCode)
            {
                case eWriteErrorCodeX.WRITE_ERROR_DEVICE:
                    DeviceErrorX deviceError = objError.GetDeviceError();
                    sTmp = String.Format("Device Error: ({0}) {1}\n{2} - {3}", deviceError.GetDeviceErrorCode().ToString(), deviceError.GetErrorContextMsg(), deviceError.GetSenseErrorMsg(), deviceError.GetSenseString());
                    break;

                case eWriteErrorCodeX.WRITE_ERROR_OUTPUT_FILE:
                    FileErrorX outputFileError = objError.GetFileError();
                    sTmp = String.Format("Output File Error: ({0}) {1}\nPath: %{2}", outputFileError.GetFileErrorCode().ToString(), outputFileError.GetErrorMsg(), outputFileError.GetFileName());
                    break;

                case eWriteErrorCodeX.WRITE_ERROR_SOURCE_FILE:
                    FileErrorX sourceFileError = objError.GetFileError();
                    sTmp = String.Format("Source File Error: ({0}) {1}\nPath: %{2}", sourceFileError.GetFileErrorCode().ToString(), sourceFileError.GetErrorMsg(), sourceFileError.GetFileName());
                    break;

                case eWriteErrorCodeX.WRITE_ERROR_UNKNOWN_SYSTEM:
                    sTmp = String.Format("System Error: ({0}) - {1}.", objError.GetSystemErrorCode().ToString(), objError.GetErrorMsg());
                    break;

                default:
                    sTmp = String.Format("Write Error: ({0}) - {1}", objError.GetWriteErrorCode().ToString(), objError.GetErrorMsg());
                    break;
            }

            MessageBox.Show(sTmp);
			
		}
		#endregion

		#region dvdEngine_OnItemAdded
		private void dvdEngine_OnItemAdded(int lImageID, ref DataItemX objDataItem)
		{
			String itemPath = objDataItem.GetImagePath();
			// Image paths are added with a leading backslash, which is dropped for display. For
			// example, "\Fotos\a.jpg" becomes "Fotos\a.jpg". An empty path would make Substring
			// throw.
			itemPath = itemPath.Substring(1);

			if(objDataItem.IsFolder())
			{
				/// folder
				ListViewItem item = new ListViewItem(itemPath, 1);
				item.SubItems.Add("");				
				item.SubItems.Add(Convert.ToDateTime(objDataItem.GetFileTime()).ToString());
				lvwImageFiles.Items.Add(item);
			}
			else
			{
				/// file
				ListViewItem item = new ListViewItem(itemPath, 3);
				// The size is shown in KB with two decimals, for example 2,500,000 bytes becomes
				// "2,441.41 KB" and 0 bytes becomes "0.00 KB". Separators follow the current
				// culture.
				item.SubItems.Add(string.Format("{0:###,###,##0.00} KB",(objDataItem.GetFileSize()/1024.0)));
				item.SubItems.Add(Convert.ToDateTime(objDataItem.GetFileTime()).ToString());
				lvwImageFiles.Items.Add(item);
			}
			
			
			// Display the item being added
			this.sbrStatus.Panels[0].Text = "Adding... "+ objDataItem.GetImagePath();
		}
		#endregion

		#region dvdEngine_OnLayoutReset
		private void dvdEngine_OnLayoutReset(int lImageID)
		{
			ResetImage();
		}
		#endregion

		#region dvdEngine_OnEraseStatus
		private void dvdEngine_OnEraseStatus(int nDeviceIndex, eEraseStatusCodeX status, short nProgress)
		{
			switch (status)
			{
			case eEraseStatusCodeX.STATUS_BEGIN_ERASE:				
				sbrStatus.Panels[0].Text = "Erasing Disc...Please Wait!!";
				// The erase progress is written to the same bar as write progress, so the 0 to 100
				// limit applies here too.
				prgTotal.Value = nProgress;
				EnableControls(false);
				break;
			case eEraseStatusCodeX.STATUS_END_ERASE:
				sbrStatus.Panels[0].Text = "Erase operation complete!!!";
				MessageBox.Show("Erase Completed!!!");
				EnableControls(true);
				break;
			case eEraseStatusCodeX.STATUS_ERASE_ERROR:
				sbrStatus.Panels[0].Text = "Error Erasing Disc!!!";
				EnableControls(true);
				break;
			case eEraseStatusCodeX.STATUS_WAITING:
				prgTotal.Value = nProgress;
				break;
			}
		}
		#endregion

		#region dvdEngine_OnEraseError
		private void dvdEngine_OnEraseError(int nDeviceIndex, ref DeviceErrorX objError)
		{
			String sTmp;
			sTmp = String.Format("Device Error: ({0}) - {1}", objError.GetDeviceErrorCode().ToString(), objError.GetSenseErrorMsg());
			MessageBox.Show(sTmp);
		}		
		#endregion

		#region EnableControls
		/// <summary>
		/// This single switch moves the dialog between idle and busy. Cancel is enabled only while
		/// busy, and closeOK follows the same flag, so the Closing handler blocks closing during a
		/// burn.
		/// </summary>
		private void EnableControls(bool bEnable)
		{
			cboDevices.Enabled			= bEnable;
			cboWriteSpeed.Enabled		= bEnable;
			btnWriteDisc.Enabled		= bEnable;
			btnCancel.Enabled			= !bEnable;
			
			closeOK						= bEnable;

			if(bEnable)
				this.Cursor				= Cursors.Default;
			else
				this.Cursor				= Cursors.WaitCursor;

			// DoEvents processes pending messages so the enabled states and the cursor appear at
			// once, before a long engine call returns.
			Application.DoEvents();

		}
		#endregion

		#region LoadWriteSpeed
		private void LoadWriteSpeedCombo()
		{
			cboWriteSpeed.Items.Clear();

			///
			/// Refresh the device object, and retreive the number of write speeds supported by the device
			///
			device.Refresh(false);
			int lWriteSpeedCount = device.GetWriteSpeedCount();

			// A value of 0 is passed to dataImage.WriteSpeed when MAX is selected.
			if(lWriteSpeedCount == 0)
			{
				///
				/// If lWriteSpeedCount = 0, then no speeds were denoted by the cdreader firmware.
				/// Add a single entry "MAX" with the value 0 to the combobox.
				///
				cboWriteSpeed.Items.Add(new ValuePair("MAX", 0));
			}
			else
			{
				///
				/// Add each write speed supported by the device together with
				/// its display speed
				///
				for(short i = 0; i < lWriteSpeedCount; i++)
				{
					int nWriteSpeed = device.GetWriteSpeedValue(i);
					double nDisplaySpeed = device.CalculateDisplaySpeed(nWriteSpeed);
					// The display speed is shown with one decimal, for example 8 becomes "8.0x".
					string sWriteSpeed = string.Format("{0:N1}x", nDisplaySpeed);
					cboWriteSpeed.Items.Add(new ValuePair(sWriteSpeed, nWriteSpeed));
				}

			}

			// Both branches add at least one item, so a device with a loaded list always has a
			// selected speed for btnWriteDisc_Click to read.
			if(cboWriteSpeed.Items.Count > 0)
				cboWriteSpeed.SelectedIndex = 0;

		}
		#endregion

		#region RecalcImageSize
		private void RecalcImageSize()
		{
			///
			/// Find the size of the data image by calling the DataImage's 
			/// get_ImageSizeBytes method.
			///
			double dImageSize = dataImage.GetImageSizeBytes();

			///
			/// Just to display, we'll show the size in MB
			///
			sbrStatus.Panels[0].Text = string.Format("Data Image Size: {0:N2} MB", dImageSize/1048576.00);

			///
			/// Display the number of files in the image, and number of folders in the image
			///
			sbrStatus.Panels[1].Text = "Files: " +fileLayout.GetFileCount() +" Folders: " +fileLayout.GetFolderCount();

		}
		#endregion

		#region UpdateFreeSpace
		private void UpdateFreeSpace()
		{
			///
			/// Refresh the device object, and call GetFreeSpaceBlocks.
			///
			device.Refresh(true);
			int lFreeSpaceBlocks = device.GetFreeSpaceBlocks(true);

			sbrStatus.Panels[2].Text = "Free Space: " +BlocksToSpaceString(lFreeSpaceBlocks);

		}
		#endregion

		#region BlocksToSpaceString
		/// <summary>
		/// Each block is counted as 2048 bytes. For example, 2048 blocks are 4,194,304 bytes, shown
		/// as "4.00 MB". Doing the math in double keeps large block counts from overflowing integer
		/// multiplication.
		/// </summary>
		private string BlocksToSpaceString(long lBlocks)
		{
			double dByteSize = lBlocks; //We must do some floating point math to find space
			dByteSize *= 2048;

			string sTmp = string.Format("{0:N2} MB", (dByteSize / (double)1048576.0));
			return sTmp;
		}
		#endregion

		#region ResetImage
		/// <summary>
		/// This is public and also runs from OnLayoutReset. It always replaces txtVolumeID with the
		/// image's VolumeID.
		/// </summary>
		public void ResetImage()
		{
			/// Clear the ListView
			lvwImageFiles.Items.Clear();

			/// Get the VolumeId from the DataImage and display
			txtVolumeID.Text = dataImage.GetVolumeInfo().VolumeID;

			/// Recalc the image file size
			RecalcImageSize();

		}
		#endregion

		#region LoadDeviceCombo
		private void LoadDeviceCombo()
		{
			/// Clear the drive letter combo box
			cboDevices.Items.Clear();

			///
			/// The DVDEngine object has initialized all the devices during it's Initialize
			/// method called earlier in the constructor. Get the total device count and loop
			/// through each device obtaining a reference to the Device object by calling the 
			/// DVDEngine's GetDevice.  Only add writers to the device combo box since users
			/// wouldn't want to use a read only drive to write data to a disc
			///
			for(short i = 0; i < dvdEngine.GetDeviceCount(); i++)
			{
				DeviceX dev = dvdEngine.GetDevice(i);
				if(dev.IsWriter())
				{
					///
					/// Using the ValuePair class, we can
					/// display the device string in the combo box, and associate
					/// it's device index as the related value
					///
					ValuePair vp = new ValuePair(dev.GetDeviceString(), dev.GetDeviceIndex());
					// The stored value is the engine's device index rather than the combo
					// position, because read-only drives are skipped and positions shift.
					cboDevices.Items.Add(vp);
				}
			}

			/// Select the 1st device
			if(cboDevices.Items.Count > 0)
				cboDevices.SelectedIndex = 0;

		}
		#endregion

		#region CheckWriteDisc
		private bool CheckWriteDisc()
		{
			///
			/// Make sure a writable disc is loaded
			///

			///
			/// Refresh the device object
			///
			device.Refresh(true);
			
			/// Find rhe DiscInfo object and determine the media type and if
			/// the disc is open for writing
			DiscInfoX discInfo = device.GetDiscInfo();

			// Unknown media and a disc not open for writing are both rejected before the space
			// check.
			if((discInfo.GetMediaType() == eMediaTypeX.MEDIATYPE_UNKNOWN) || (!discInfo.IsOpen()))
			{
				MessageBox.Show("Please Insert Writable Media before continuing!");
				return false;
			}

			///
			/// Check to ensure the loaded disc has enough space for the data image
			///

			double dFreeSpace = device.GetFreeSpaceBlocks(true);
			// Free space is compared in bytes, using the image's block size for the conversion.
			dFreeSpace *= dataImage.GetBlockSize();

			double dImageSize = dataImage.GetImageSizeBytes();
			// An image exactly as large as the free space is still accepted.
			if(dFreeSpace < dImageSize)
			{
				/// If the free space is less than the required image size - quit
				double dFreeSpaceMB = dFreeSpace / (double)1048576;
				double dImageSizeMB = dImageSize / (double)1048576;
				string sTmp = string.Format("Free Space on the loaded disc is {0:N2} MB! This data image requires {1:N2} MB of Free Space!", dFreeSpaceMB, dImageSizeMB);
				MessageBox.Show(sTmp);
				return false;
			}

			return true;
		}
		#endregion

		#region mnuFileClear_Click
		private void mnuFileClear_Click(object sender, System.EventArgs e)
		{
			Application.DoEvents();
			// Only the layout is reset here; the list and the size display are cleared by
			// ResetImage when OnLayoutReset fires.
			fileLayout.ResetLayout();
		}
		#endregion

		#region mnuFileExit_Click
		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			/// Just a simple quit option -> closes the Form
			this.Close();
		}
		#endregion

		#region mnuDeviceEject_Click
		private void mnuDeviceEject_Click(object sender, System.EventArgs e)
		{
			/// Eject the tray of the selected device
			device.Eject();
		}
		#endregion

		#region mnuDeviceCloseTray_Click
		private void mnuDeviceCloseTray_Click(object sender, System.EventArgs e)
		{
			/// Close the tray of the selected device and attempt to load a disc
			device.Load();
		}
		#endregion

		#region btnCancel_Click
		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			/// Cancels an already in progress write operation
			sbrStatus.Panels[0].Text = "Aborting Write... Please Wait!";
			// Cancellation completes only when STATUS_WRITE_CANCELED arrives, which re-enables the
			// controls.
			dataImage.CancelWrite();
		}
		#endregion

		#region btnWriteDisc_Click

		private void btnWriteDisc_Click(object sender, System.EventArgs e)
		{

			try
			{
				///
				/// Ensure that a writable disc is loaded and the data image has enough space
				///
				if(!CheckWriteDisc())
					return;

				///
				/// Store the Volume Id in the DataImage
				///
				dataImage.GetVolumeInfo().VolumeID = txtVolumeID.Text;

				///
				/// Set ImageID to 1.  It's not used here, but should not be 0
				///
				dataImage.ImageID = 1;

				///
				/// Read the write speed from the cboWriteSpeed combobox
				/// The ValuePair class holds the write speed value
				///
				ValuePair vp = (ValuePair)cboWriteSpeed.Items[cboWriteSpeed.SelectedIndex];
				dataImage.WriteSpeed = (int)vp.Value;

				///
				/// Turn on buffer underrun protection if the drive is capable
				///
				dataImage.BufferProtect = device.IsFeatureSupported(eFeatureX.FEATURE_BUTTON_UNDERRUN_PROTECT);

				///
				/// Set the Data Write mode for disc-at-once
				///
				dataImage.DataWriteMode = eDataWriteModeX.DATAWRITEMODE_DISC_AT_ONCE_MODE1;

				///
				/// WriteDisc sends all the recording options to the device object and
				/// begins the actual write process
				///
				if(!dataImage.WriteDisc(device))
				{
					// When the write cannot start, the controls stay enabled and the form remains
					// closeable.
					MessageBox.Show("Disc Write could not be started!");
				}
				else
				{
					/// Write process started OK -> Disable the control panel
					EnableControls(false);
				}

			}
			catch(Exception ex)
			{
                // The inner exception is shown first, then the full exception with its stack
                // trace.
                if (ex.InnerException != null)
                {
                    MessageBox.Show(ex.InnerException.ToString());
                }
                MessageBox.Show(ex.ToString());
			}

		}
		#endregion

		#region ProjektBrennen_Closing
		private void ProjektBrennen_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Closing is refused while closeOK is false, which covers an active burn or erase.
			e.Cancel = !closeOK;
		}
		#endregion

		#region cboDevices_SelectedIndexChanged
		private void cboDevices_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			///
			/// A new device has been selected...update the Device Object
			/// by calling the DVDEngine's GetDevice method.
			///
			ValuePair vp = (ValuePair)cboDevices.Items[cboDevices.SelectedIndex];
			// The device index stored in the ValuePair is cast back to short for GetDevice.
			device = dvdEngine.GetDevice((short)vp.Value);

			///
			/// Display the number of free space blocks available
			///
			UpdateFreeSpace();

			/// Load the write speed combobox
			LoadWriteSpeedCombo();
		}
		#endregion

		#endregion

		#region Publik-Methoden
		public bool AddFile(FileInfo aFile)
		{
            // The file is placed at the image root under its own name, with the full path as the
            // source.
            bool tmp = fileLayout.AddItem(aFile.FullName, "\\" + aFile.Name);
			RecalcImageSize();
			return tmp;
		}

        public bool AddFile(FileInfo aFile, String filename)
        {
            bool tmp = fileLayout.AddItem(aFile.FullName, "\\" + filename);
            RecalcImageSize();
            return tmp;
        }

        public bool AddFile(FileInfo aFile, String filename, String unterordner)
        {
            // The file is placed in a subfolder of the image root. For example, unterordner
            // "Fotos" and filename "a.jpg" give "\Fotos\a.jpg".
            bool tmp = fileLayout.AddItem(aFile.FullName, "\\" + unterordner + "\\" + filename);
            RecalcImageSize();
            return tmp;
        }

		public bool AddDirectory(DirectoryInfo aDirectory)
		{
			// The "*.*" pattern adds the folder's contents under "\Name" at the image root.
			bool tmp = fileLayout.AddFolder(aDirectory.FullName + "\\*.*", "\\" + aDirectory.Name);
			RecalcImageSize();
			return tmp;
		}

		public bool AddDirectoryEmpty(String s)
		{
			// The same string is used as both the source and the image path.
			bool tmp = fileLayout.AddFolder(s, s);
			return tmp;
		}
		#endregion

		#region btnAddFile_Click
		private void btnAddFile_Click(object sender, System.EventArgs e)
		{
			///
			/// Add File to Image -> Launch File Open Dialog
			///
			try
			{
				OpenFileDialog openDialog = new OpenFileDialog();
				openDialog.Title = "Add File to Image...";
				if(openDialog.ShowDialog() == DialogResult.Cancel)
					return;

				string sSelFile = openDialog.FileName;		
				FileInfo fioFile = new FileInfo(sSelFile);
				bool bResult = fileLayout.AddItem(fioFile.FullName, "\\" + fioFile.Name);
				if(!bResult)
				{
					MessageBox.Show("Could not add File to Image.");
				}
				else
				{
					/// Recalc/Display the new Image Size
					RecalcImageSize();
				}

			}
			catch
			{
				MessageBox.Show ("Error selecting file!");
			}
		}
		#endregion

		#region AddFolder
		private void AddFolder(string sFolderPath)
		{
			DirectoryInfo diDir = new DirectoryInfo(sFolderPath);
			bool bResult = fileLayout.AddFolder(diDir.FullName + "\\*.*", "\\" + diDir.Name);
			if(!bResult)
			{
				MessageBox.Show("Could not add File to Image.");
				return;
			}
			
			/// Recalc/Display the new Image Size
			RecalcImageSize();
		}
		#endregion

		#region chkImportLast_CheckedChanged
		private void chkImportLast_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}
		#endregion

		#region mnuDeviceErase
		private void mnuDeviceErase(object sender, System.EventArgs ex)
		{
			///
			/// First refresh device and DiscInfo to ensure that we have the latest media loaded
			///
			device.Refresh(false);
			DiscInfoX discInfo = device.GetDiscInfo();
			eMediaTypeX mediaType = discInfo.GetMediaType();

			if(mediaType == eMediaTypeX.MEDIATYPE_UNKNOWN)
			{
				MessageBox.Show("No Media Loaded.");
				return;
			}

			///
			/// If the disc isn't erasable, say so...
			///
			if(!discInfo.IsErasable())
			{
				MessageBox.Show("The current media is not re-writable.");
				return;
			}

			///
			/// Ensure that the user's device supports erase of the current media type
			///
			bool bMatchFeature = false;
			// Erase goes ahead only if the drive reports the feature that matches the loaded media
			// type.
			if(device.IsFeatureSupported(eFeatureX.FEATURE_CDRW_WRITE_CAV) && mediaType == eMediaTypeX.MEDIATYPE_CD_RW)
				bMatchFeature = true;

			if(device.IsFeatureSupported(eFeatureX.FEATURE_DVDRW_WRITE_SEQUENTIAL) && mediaType == eMediaTypeX.MEDIATYPE_DVD_RW)
				bMatchFeature = true;

			if(device.IsFeatureSupported(eFeatureX.FEATURE_DVD_MINUS_RW_SEQ_WRITE) && mediaType == eMediaTypeX.MEDIATYPE_DVD_MINUS_RW)
				bMatchFeature = true;

			if(device.IsFeatureSupported(eFeatureX.FEATURE_DVD_PLUS_RW_WRITE) && mediaType == eMediaTypeX.MEDIATYPE_DVD_PLUS_RW)
				bMatchFeature = true;

			if(device.IsFeatureSupported(eFeatureX.FEATURE_DVD_PLUS_R_DL_WRITE) && mediaType == eMediaTypeX.MEDIATYPE_DVD_PLUS_R_DUAL)
				bMatchFeature = true;

			if(!bMatchFeature)
			{
				MessageBox.Show("Selected drive does not support re-writable discs of this format.");
				return;
			}

			///
			/// Call the Device object's EraseDisc method to begin the erase process
			///
			if(!device.EraseDisc(true, device.GetMaxWriteSpeed()))
			{
				MessageBox.Show("Could not start Erase operation!!!");
				// After a failed start, nothing will re-enable closing later, so it is allowed
				// here.
				closeOK = true;
				return;
			}

			///
			/// During the erase operation, don't allow the user to close the form using Alt-f4
			///
			closeOK = false;
		}
		#endregion
	}
}
