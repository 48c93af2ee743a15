/*
 * Shows a modal touch keyboard that edits one string and hands it back through the static AktText
 * once the dialog closes. TastaturZeigen fills the text field and the title, then Load sets the
 * resource captions, moves the caret to the end, draws the lower key layer and fills a list of
 * earlier entries, stored per title in DB.db.T_TastaturSpeicher. Each key handler passes its
 * caption to TasteGedrückt, which edits the field at the caret. Every field change raises
 * TextChanged, which refilters the history by prefix. Shift swaps the captions between layers
 * chosen by DB.AktSprache and the title, and the next inserted character drops the keyboard back
 * to the lower layer. OK stores or counts the text under the title, saves the table and closes;
 * the cancel path leaves the seeded text as the result.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using NineRays.Windows.Forms.Magnetic;

namespace CamMobileOffice.C
{
	/// <summary>
	/// Modal on-screen keyboard for one text field. The shown layer lives in the key captions:
	/// buttonTA shows "a" on every lower layer and "A" on every upper layer, and shift, one-shot
	/// and OK logic test that caption.
	/// </summary>
	public class TextTas : System.Windows.Forms.Form
	{
		/// <summary>
		/// Static result channel shared by all instances. It is set to the caller's text before the
		/// dialog opens, so closing without OK returns the text unchanged.
		/// </summary>
		public static string AktText = "";

		/// <summary>
		/// Cancel key at the bottom left. Its caption is replaced from the resources at load, and
		/// its handler only closes the form.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton button1;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTA;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTB;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTQ;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTU;
		/// <summary>
		/// Named for the German layout. On nb-NO and en-GB this key shows y/Y and buttonTY shows
		/// z/Z, so field names do not always match captions.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTZ;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTT;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTR;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTE;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTW;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTG;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTF;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTD;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTS;
		/// <summary>
		/// The only key whose Visible property changes. The en-GB layouts hide it, and only the
		/// nb-NO and German upper layers make it visible again.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTÜ;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTP;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTO;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTI;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTV;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTC;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTX;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTY;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTÄ;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTÖ;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTL;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTK;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTJ;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTH;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTM;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTN;
		/// <summary>
		/// Backspace key. Its handler sends the command word "Back" instead of its caption.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTLöschen;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTPunkt;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTKomma;
		/// <summary>
		/// Toggles the letter layer and never passes text to TasteGedrückt.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTShift;
		/// <summary>
		/// Sends a literal space, whatever its resource caption says.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTSpace;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT0;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT9;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT8;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT7;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT6;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT5;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT4;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT3;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT2;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonT1;
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTMinus;
		/// <summary>
		/// Rightmost key of the digit row. Its caption changes most between layouts: "ß", "+", "-",
		/// "?", "_" or empty.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTß;
		/// <summary>
		/// Its handler is the only one that sets AktText from the field and adds or counts history
		/// rows.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonTOK;
		/// <summary>
		/// Clears the whole field. Its Click event is wired to button2_Click_1.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonFeldLöschen;
		/// <summary>
		/// Forward delete. It sends the command word "Del".
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton buttonDel;
		/// <summary>
		/// Shows the caller's title. It is also the key of the history rows and decides whether a
		/// project-name layout is used.
		/// </summary>
		private System.Windows.Forms.Label labelTitel;
		/// <summary>
		/// Holds the text being edited. Multiline is set, but no on-screen key inserts a line
		/// break.
		/// </summary>
		private System.Windows.Forms.TextBox textBoxOut;
		/// <summary>
		/// History of earlier texts for this title, filtered by the field. Picking an entry copies
		/// it into the field.
		/// </summary>
		private System.Windows.Forms.ListBox textBoxOutListe;
		/// <summary>
		/// Removes every history row of the current title after a confirmation.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bListeLöschen;
		/// <summary>
		/// Removes the one history row that matches the selected entry and the title.
		/// </summary>
		private NineRays.Windows.Forms.Magnetic.Shape3DButton bEintragLöschen;


		/// <summary>
		/// Erforderliche Designervariable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Only builds the controls. Captions, layer and history are set in FormTastatur_Load,
		/// which runs during ShowDialog, after the static callers have filled textBoxOut and
		/// labelTitel.
		/// </summary>
		public TextTas()
		{
			//
			// Erforderlich für die Windows Form-Designerunterstützung
			//
			InitializeComponent();
		}

		/// <summary>
		/// Die verwendeten Ressourcen bereinigen.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// InitializeComponent never assigns components, so it stays null here. The child
				// controls are disposed by base.Dispose as members of Controls.
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

    
		#region Vom Windows Form-Designer generierter Code

		/// <summary>
		/// Erforderliche Methode für die Designerunterstützung.
		/// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
		/// </summary>
		private void InitializeComponent()
		{
			this.button1 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTA = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTB = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTQ = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTU = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTZ = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTT = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTR = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTE = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTW = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTG = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTF = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTD = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTS = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTÜ = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTP = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTO = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTI = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTV = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTC = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTX = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTY = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTÄ = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTÖ = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTL = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTJ = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTH = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTM = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTN = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTLöschen = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTPunkt = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTKomma = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTShift = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTSpace = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT0 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT9 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT8 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT7 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT6 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT5 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT4 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT3 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT2 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonT1 = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTMinus = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTß = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonTOK = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonFeldLöschen = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.buttonDel = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.labelTitel = new System.Windows.Forms.Label();
			this.textBoxOut = new System.Windows.Forms.TextBox();
			this.textBoxOutListe = new System.Windows.Forms.ListBox();
			this.bListeLöschen = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.bEintragLöschen = new NineRays.Windows.Forms.Magnetic.Shape3DButton();
			this.SuspendLayout();
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.Thistle;
			this.button1.BorderColor = System.Drawing.Color.LightGray;
			this.button1.BorderHighlightColor = System.Drawing.Color.Silver;
			this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.button1.HighlightColor = System.Drawing.Color.Silver;
			this.button1.Location = new System.Drawing.Point(0, 465);
			this.button1.Name = "button1";
			this.button1.PressedColor = System.Drawing.Color.Silver;
			this.button1.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.About;
			this.button1.Size = new System.Drawing.Size(100, 80);
			this.button1.TabIndex = 0;
			this.button1.TabStop = false;
			this.button1.Text = "Abbruch";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			// 
			// buttonTA
			// 
			this.buttonTA.BackColor = System.Drawing.Color.Thistle;
			this.buttonTA.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTA.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTA.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTA.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTA.Location = new System.Drawing.Point(10, 220);
			this.buttonTA.Name = "buttonTA";
			this.buttonTA.PressedColor = System.Drawing.Color.Silver;
			this.buttonTA.Size = new System.Drawing.Size(65, 65);
			this.buttonTA.TabIndex = 1;
			this.buttonTA.TabStop = false;
			this.buttonTA.Text = "A";
			this.buttonTA.Click += new System.EventHandler(this.buttonTA_Click);
			// 
			// buttonTB
			// 
			this.buttonTB.BackColor = System.Drawing.Color.Thistle;
			this.buttonTB.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTB.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTB.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTB.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTB.Location = new System.Drawing.Point(370, 285);
			this.buttonTB.Name = "buttonTB";
			this.buttonTB.PressedColor = System.Drawing.Color.Silver;
			this.buttonTB.Size = new System.Drawing.Size(65, 65);
			this.buttonTB.TabIndex = 2;
			this.buttonTB.TabStop = false;
			this.buttonTB.Text = "B";
			this.buttonTB.Click += new System.EventHandler(this.buttonTB_Click);
			// 
			// buttonTQ
			// 
			this.buttonTQ.BackColor = System.Drawing.Color.Thistle;
			this.buttonTQ.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTQ.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTQ.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTQ.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTQ.Location = new System.Drawing.Point(45, 155);
			this.buttonTQ.Name = "buttonTQ";
			this.buttonTQ.PressedColor = System.Drawing.Color.Silver;
			this.buttonTQ.Size = new System.Drawing.Size(65, 65);
			this.buttonTQ.TabIndex = 3;
			this.buttonTQ.TabStop = false;
			this.buttonTQ.Text = "Q";
			this.buttonTQ.Click += new System.EventHandler(this.buttonTQ_Click);
			// 
			// buttonTU
			// 
			this.buttonTU.BackColor = System.Drawing.Color.Thistle;
			this.buttonTU.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTU.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTU.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTU.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTU.Location = new System.Drawing.Point(435, 155);
			this.buttonTU.Name = "buttonTU";
			this.buttonTU.PressedColor = System.Drawing.Color.Silver;
			this.buttonTU.Size = new System.Drawing.Size(65, 65);
			this.buttonTU.TabIndex = 4;
			this.buttonTU.TabStop = false;
			this.buttonTU.Text = "U";
			this.buttonTU.Click += new System.EventHandler(this.buttonTU_Click);
			// 
			// buttonTZ
			// 
			this.buttonTZ.BackColor = System.Drawing.Color.Thistle;
			this.buttonTZ.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTZ.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTZ.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTZ.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTZ.Location = new System.Drawing.Point(370, 155);
			this.buttonTZ.Name = "buttonTZ";
			this.buttonTZ.PressedColor = System.Drawing.Color.Silver;
			this.buttonTZ.Size = new System.Drawing.Size(65, 65);
			this.buttonTZ.TabIndex = 5;
			this.buttonTZ.TabStop = false;
			this.buttonTZ.Text = "Z";
			this.buttonTZ.Click += new System.EventHandler(this.buttonTZ_Click);
			// 
			// buttonTT
			// 
			this.buttonTT.BackColor = System.Drawing.Color.Thistle;
			this.buttonTT.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTT.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTT.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTT.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTT.Location = new System.Drawing.Point(305, 155);
			this.buttonTT.Name = "buttonTT";
			this.buttonTT.PressedColor = System.Drawing.Color.Silver;
			this.buttonTT.Size = new System.Drawing.Size(65, 65);
			this.buttonTT.TabIndex = 6;
			this.buttonTT.TabStop = false;
			this.buttonTT.Text = "T";
			this.buttonTT.Click += new System.EventHandler(this.buttonTT_Click);
			// 
			// buttonTR
			// 
			this.buttonTR.BackColor = System.Drawing.Color.Thistle;
			this.buttonTR.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTR.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTR.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTR.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTR.Location = new System.Drawing.Point(240, 155);
			this.buttonTR.Name = "buttonTR";
			this.buttonTR.PressedColor = System.Drawing.Color.Silver;
			this.buttonTR.Size = new System.Drawing.Size(65, 65);
			this.buttonTR.TabIndex = 7;
			this.buttonTR.TabStop = false;
			this.buttonTR.Text = "R";
			this.buttonTR.Click += new System.EventHandler(this.buttonTR_Click);
			// 
			// buttonTE
			// 
			this.buttonTE.BackColor = System.Drawing.Color.Thistle;
			this.buttonTE.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTE.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTE.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTE.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTE.Location = new System.Drawing.Point(175, 155);
			this.buttonTE.Name = "buttonTE";
			this.buttonTE.PressedColor = System.Drawing.Color.Silver;
			this.buttonTE.Size = new System.Drawing.Size(65, 65);
			this.buttonTE.TabIndex = 8;
			this.buttonTE.TabStop = false;
			this.buttonTE.Text = "E";
			this.buttonTE.Click += new System.EventHandler(this.buttonTE_Click);
			// 
			// buttonTW
			// 
			this.buttonTW.BackColor = System.Drawing.Color.Thistle;
			this.buttonTW.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTW.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTW.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTW.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTW.Location = new System.Drawing.Point(110, 155);
			this.buttonTW.Name = "buttonTW";
			this.buttonTW.PressedColor = System.Drawing.Color.Silver;
			this.buttonTW.Size = new System.Drawing.Size(65, 65);
			this.buttonTW.TabIndex = 9;
			this.buttonTW.TabStop = false;
			this.buttonTW.Text = "W";
			this.buttonTW.Click += new System.EventHandler(this.buttonTW_Click);
			// 
			// buttonTG
			// 
			this.buttonTG.BackColor = System.Drawing.Color.Thistle;
			this.buttonTG.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTG.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTG.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTG.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTG.Location = new System.Drawing.Point(270, 220);
			this.buttonTG.Name = "buttonTG";
			this.buttonTG.PressedColor = System.Drawing.Color.Silver;
			this.buttonTG.Size = new System.Drawing.Size(65, 65);
			this.buttonTG.TabIndex = 10;
			this.buttonTG.TabStop = false;
			this.buttonTG.Text = "G";
			this.buttonTG.Click += new System.EventHandler(this.buttonTG_Click);
			// 
			// buttonTF
			// 
			this.buttonTF.BackColor = System.Drawing.Color.Thistle;
			this.buttonTF.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTF.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTF.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTF.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTF.Location = new System.Drawing.Point(205, 220);
			this.buttonTF.Name = "buttonTF";
			this.buttonTF.PressedColor = System.Drawing.Color.Silver;
			this.buttonTF.Size = new System.Drawing.Size(65, 65);
			this.buttonTF.TabIndex = 11;
			this.buttonTF.TabStop = false;
			this.buttonTF.Text = "F";
			this.buttonTF.Click += new System.EventHandler(this.buttonTF_Click);
			// 
			// buttonTD
			// 
			this.buttonTD.BackColor = System.Drawing.Color.Thistle;
			this.buttonTD.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTD.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTD.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTD.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTD.Location = new System.Drawing.Point(140, 220);
			this.buttonTD.Name = "buttonTD";
			this.buttonTD.PressedColor = System.Drawing.Color.Silver;
			this.buttonTD.Size = new System.Drawing.Size(65, 65);
			this.buttonTD.TabIndex = 12;
			this.buttonTD.TabStop = false;
			this.buttonTD.Text = "D";
			this.buttonTD.Click += new System.EventHandler(this.buttonTD_Click);
			// 
			// buttonTS
			// 
			this.buttonTS.BackColor = System.Drawing.Color.Thistle;
			this.buttonTS.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTS.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTS.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTS.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTS.Location = new System.Drawing.Point(75, 220);
			this.buttonTS.Name = "buttonTS";
			this.buttonTS.PressedColor = System.Drawing.Color.Silver;
			this.buttonTS.Size = new System.Drawing.Size(65, 65);
			this.buttonTS.TabIndex = 13;
			this.buttonTS.TabStop = false;
			this.buttonTS.Text = "S";
			this.buttonTS.Click += new System.EventHandler(this.buttonTS_Click);
			// 
			// buttonTÜ
			// 
			this.buttonTÜ.BackColor = System.Drawing.Color.Thistle;
			this.buttonTÜ.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTÜ.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTÜ.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTÜ.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTÜ.Location = new System.Drawing.Point(695, 155);
			this.buttonTÜ.Name = "buttonTÜ";
			this.buttonTÜ.PressedColor = System.Drawing.Color.Silver;
			this.buttonTÜ.Size = new System.Drawing.Size(65, 65);
			this.buttonTÜ.TabIndex = 14;
			this.buttonTÜ.TabStop = false;
			this.buttonTÜ.Text = "Ü";
			this.buttonTÜ.Click += new System.EventHandler(this.buttonTÜ_Click);
			// 
			// buttonTP
			// 
			this.buttonTP.BackColor = System.Drawing.Color.Thistle;
			this.buttonTP.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTP.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTP.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTP.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTP.Location = new System.Drawing.Point(630, 155);
			this.buttonTP.Name = "buttonTP";
			this.buttonTP.PressedColor = System.Drawing.Color.Silver;
			this.buttonTP.Size = new System.Drawing.Size(65, 65);
			this.buttonTP.TabIndex = 15;
			this.buttonTP.TabStop = false;
			this.buttonTP.Text = "P";
			this.buttonTP.Click += new System.EventHandler(this.buttonTP_Click);
			// 
			// buttonTO
			// 
			this.buttonTO.BackColor = System.Drawing.Color.Thistle;
			this.buttonTO.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTO.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTO.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTO.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTO.Location = new System.Drawing.Point(565, 155);
			this.buttonTO.Name = "buttonTO";
			this.buttonTO.PressedColor = System.Drawing.Color.Silver;
			this.buttonTO.Size = new System.Drawing.Size(65, 65);
			this.buttonTO.TabIndex = 16;
			this.buttonTO.TabStop = false;
			this.buttonTO.Text = "O";
			this.buttonTO.Click += new System.EventHandler(this.buttonTO_Click);
			// 
			// buttonTI
			// 
			this.buttonTI.BackColor = System.Drawing.Color.Thistle;
			this.buttonTI.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTI.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTI.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTI.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTI.Location = new System.Drawing.Point(500, 155);
			this.buttonTI.Name = "buttonTI";
			this.buttonTI.PressedColor = System.Drawing.Color.Silver;
			this.buttonTI.Size = new System.Drawing.Size(65, 65);
			this.buttonTI.TabIndex = 17;
			this.buttonTI.TabStop = false;
			this.buttonTI.Text = "I";
			this.buttonTI.Click += new System.EventHandler(this.buttonTI_Click);
			// 
			// buttonTV
			// 
			this.buttonTV.BackColor = System.Drawing.Color.Thistle;
			this.buttonTV.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTV.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTV.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTV.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTV.Location = new System.Drawing.Point(305, 285);
			this.buttonTV.Name = "buttonTV";
			this.buttonTV.PressedColor = System.Drawing.Color.Silver;
			this.buttonTV.Size = new System.Drawing.Size(65, 65);
			this.buttonTV.TabIndex = 18;
			this.buttonTV.TabStop = false;
			this.buttonTV.Text = "V";
			this.buttonTV.Click += new System.EventHandler(this.buttonTV_Click);
			// 
			// buttonTC
			// 
			this.buttonTC.BackColor = System.Drawing.Color.Thistle;
			this.buttonTC.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTC.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTC.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTC.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTC.Location = new System.Drawing.Point(240, 285);
			this.buttonTC.Name = "buttonTC";
			this.buttonTC.PressedColor = System.Drawing.Color.Silver;
			this.buttonTC.Size = new System.Drawing.Size(65, 65);
			this.buttonTC.TabIndex = 19;
			this.buttonTC.TabStop = false;
			this.buttonTC.Text = "C";
			this.buttonTC.Click += new System.EventHandler(this.buttonTC_Click);
			// 
			// buttonTX
			// 
			this.buttonTX.BackColor = System.Drawing.Color.Thistle;
			this.buttonTX.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTX.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTX.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTX.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTX.Location = new System.Drawing.Point(175, 285);
			this.buttonTX.Name = "buttonTX";
			this.buttonTX.PressedColor = System.Drawing.Color.Silver;
			this.buttonTX.Size = new System.Drawing.Size(65, 65);
			this.buttonTX.TabIndex = 20;
			this.buttonTX.TabStop = false;
			this.buttonTX.Text = "X";
			this.buttonTX.Click += new System.EventHandler(this.buttonTX_Click);
			// 
			// buttonTY
			// 
			this.buttonTY.BackColor = System.Drawing.Color.Thistle;
			this.buttonTY.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTY.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTY.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTY.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTY.Location = new System.Drawing.Point(110, 285);
			this.buttonTY.Name = "buttonTY";
			this.buttonTY.PressedColor = System.Drawing.Color.Silver;
			this.buttonTY.Size = new System.Drawing.Size(65, 65);
			this.buttonTY.TabIndex = 21;
			this.buttonTY.TabStop = false;
			this.buttonTY.Text = "Y";
			this.buttonTY.Click += new System.EventHandler(this.buttonTY_Click);
			// 
			// buttonTÄ
			// 
			this.buttonTÄ.BackColor = System.Drawing.Color.Thistle;
			this.buttonTÄ.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTÄ.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTÄ.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTÄ.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTÄ.Location = new System.Drawing.Point(660, 220);
			this.buttonTÄ.Name = "buttonTÄ";
			this.buttonTÄ.PressedColor = System.Drawing.Color.Silver;
			this.buttonTÄ.Size = new System.Drawing.Size(65, 65);
			this.buttonTÄ.TabIndex = 22;
			this.buttonTÄ.TabStop = false;
			this.buttonTÄ.Text = "Ä";
			this.buttonTÄ.Click += new System.EventHandler(this.buttonTÄ_Click);
			// 
			// buttonTÖ
			// 
			this.buttonTÖ.BackColor = System.Drawing.Color.Thistle;
			this.buttonTÖ.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTÖ.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTÖ.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTÖ.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTÖ.Location = new System.Drawing.Point(595, 220);
			this.buttonTÖ.Name = "buttonTÖ";
			this.buttonTÖ.PressedColor = System.Drawing.Color.Silver;
			this.buttonTÖ.Size = new System.Drawing.Size(65, 65);
			this.buttonTÖ.TabIndex = 23;
			this.buttonTÖ.TabStop = false;
			this.buttonTÖ.Text = "Ö";
			this.buttonTÖ.Click += new System.EventHandler(this.buttonTÖ_Click);
			// 
			// buttonTL
			// 
			this.buttonTL.BackColor = System.Drawing.Color.Thistle;
			this.buttonTL.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTL.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTL.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTL.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTL.Location = new System.Drawing.Point(530, 220);
			this.buttonTL.Name = "buttonTL";
			this.buttonTL.PressedColor = System.Drawing.Color.Silver;
			this.buttonTL.Size = new System.Drawing.Size(65, 65);
			this.buttonTL.TabIndex = 24;
			this.buttonTL.TabStop = false;
			this.buttonTL.Text = "L";
			this.buttonTL.Click += new System.EventHandler(this.buttonTL_Click);
			// 
			// buttonTK
			// 
			this.buttonTK.BackColor = System.Drawing.Color.Thistle;
			this.buttonTK.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTK.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTK.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTK.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTK.Location = new System.Drawing.Point(465, 220);
			this.buttonTK.Name = "buttonTK";
			this.buttonTK.PressedColor = System.Drawing.Color.Silver;
			this.buttonTK.Size = new System.Drawing.Size(65, 65);
			this.buttonTK.TabIndex = 25;
			this.buttonTK.TabStop = false;
			this.buttonTK.Text = "K";
			this.buttonTK.Click += new System.EventHandler(this.buttonTK_Click);
			// 
			// buttonTJ
			// 
			this.buttonTJ.BackColor = System.Drawing.Color.Thistle;
			this.buttonTJ.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTJ.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTJ.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTJ.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTJ.Location = new System.Drawing.Point(400, 220);
			this.buttonTJ.Name = "buttonTJ";
			this.buttonTJ.PressedColor = System.Drawing.Color.Silver;
			this.buttonTJ.Size = new System.Drawing.Size(65, 65);
			this.buttonTJ.TabIndex = 26;
			this.buttonTJ.TabStop = false;
			this.buttonTJ.Text = "J";
			this.buttonTJ.Click += new System.EventHandler(this.buttonTJ_Click);
			// 
			// buttonTH
			// 
			this.buttonTH.BackColor = System.Drawing.Color.Thistle;
			this.buttonTH.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTH.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTH.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTH.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTH.Location = new System.Drawing.Point(335, 220);
			this.buttonTH.Name = "buttonTH";
			this.buttonTH.PressedColor = System.Drawing.Color.Silver;
			this.buttonTH.Size = new System.Drawing.Size(65, 65);
			this.buttonTH.TabIndex = 27;
			this.buttonTH.TabStop = false;
			this.buttonTH.Text = "H";
			this.buttonTH.Click += new System.EventHandler(this.buttonTH_Click);
			// 
			// buttonTM
			// 
			this.buttonTM.BackColor = System.Drawing.Color.Thistle;
			this.buttonTM.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTM.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTM.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTM.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTM.Location = new System.Drawing.Point(500, 285);
			this.buttonTM.Name = "buttonTM";
			this.buttonTM.PressedColor = System.Drawing.Color.Silver;
			this.buttonTM.Size = new System.Drawing.Size(65, 65);
			this.buttonTM.TabIndex = 28;
			this.buttonTM.TabStop = false;
			this.buttonTM.Text = "M";
			this.buttonTM.Click += new System.EventHandler(this.buttonTM_Click);
			// 
			// buttonTN
			// 
			this.buttonTN.BackColor = System.Drawing.Color.Thistle;
			this.buttonTN.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTN.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTN.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTN.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTN.Location = new System.Drawing.Point(435, 285);
			this.buttonTN.Name = "buttonTN";
			this.buttonTN.PressedColor = System.Drawing.Color.Silver;
			this.buttonTN.Size = new System.Drawing.Size(65, 65);
			this.buttonTN.TabIndex = 29;
			this.buttonTN.TabStop = false;
			this.buttonTN.Text = "N";
			this.buttonTN.Click += new System.EventHandler(this.buttonTN_Click);
			// 
			// buttonTLöschen
			// 
			this.buttonTLöschen.BackColor = System.Drawing.Color.Thistle;
			this.buttonTLöschen.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTLöschen.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTLöschen.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTLöschen.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTLöschen.Location = new System.Drawing.Point(459, 360);
			this.buttonTLöschen.Name = "buttonTLöschen";
			this.buttonTLöschen.PressedColor = System.Drawing.Color.Silver;
			this.buttonTLöschen.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rounded;
			this.buttonTLöschen.Size = new System.Drawing.Size(100, 55);
			this.buttonTLöschen.TabIndex = 30;
			this.buttonTLöschen.TabStop = false;
			this.buttonTLöschen.Text = "<------";
			this.buttonTLöschen.Click += new System.EventHandler(this.buttonTLöschen_Click);
			// 
			// buttonTPunkt
			// 
			this.buttonTPunkt.BackColor = System.Drawing.Color.Thistle;
			this.buttonTPunkt.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTPunkt.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTPunkt.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTPunkt.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTPunkt.Location = new System.Drawing.Point(630, 285);
			this.buttonTPunkt.Name = "buttonTPunkt";
			this.buttonTPunkt.PressedColor = System.Drawing.Color.Silver;
			this.buttonTPunkt.Size = new System.Drawing.Size(65, 65);
			this.buttonTPunkt.TabIndex = 32;
			this.buttonTPunkt.TabStop = false;
			this.buttonTPunkt.Text = ".";
			this.buttonTPunkt.Click += new System.EventHandler(this.buttonTPunkt_Click);
			// 
			// buttonTKomma
			// 
			this.buttonTKomma.BackColor = System.Drawing.Color.Thistle;
			this.buttonTKomma.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTKomma.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTKomma.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTKomma.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTKomma.Location = new System.Drawing.Point(565, 285);
			this.buttonTKomma.Name = "buttonTKomma";
			this.buttonTKomma.PressedColor = System.Drawing.Color.Silver;
			this.buttonTKomma.Size = new System.Drawing.Size(65, 65);
			this.buttonTKomma.TabIndex = 33;
			this.buttonTKomma.TabStop = false;
			this.buttonTKomma.Text = ",";
			this.buttonTKomma.Click += new System.EventHandler(this.buttonTKomma_Click);
			// 
			// buttonTShift
			// 
			this.buttonTShift.BackColor = System.Drawing.Color.Thistle;
			this.buttonTShift.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTShift.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTShift.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTShift.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTShift.Location = new System.Drawing.Point(10, 285);
			this.buttonTShift.Name = "buttonTShift";
			this.buttonTShift.PressedColor = System.Drawing.Color.Silver;
			this.buttonTShift.Size = new System.Drawing.Size(100, 65);
			this.buttonTShift.TabIndex = 34;
			this.buttonTShift.TabStop = false;
			this.buttonTShift.Text = "Shift";
			this.buttonTShift.Click += new System.EventHandler(this.buttonTShift_Click);
			// 
			// buttonTSpace
			// 
			this.buttonTSpace.BackColor = System.Drawing.Color.Thistle;
			this.buttonTSpace.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTSpace.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTSpace.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTSpace.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTSpace.Location = new System.Drawing.Point(189, 360);
			this.buttonTSpace.Name = "buttonTSpace";
			this.buttonTSpace.PressedColor = System.Drawing.Color.Silver;
			this.buttonTSpace.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rounded;
			this.buttonTSpace.Size = new System.Drawing.Size(265, 55);
			this.buttonTSpace.TabIndex = 35;
			this.buttonTSpace.TabStop = false;
			this.buttonTSpace.Text = "Space";
			this.buttonTSpace.Click += new System.EventHandler(this.buttonTSpace_Click);
			// 
			// buttonT0
			// 
			this.buttonT0.BackColor = System.Drawing.Color.Thistle;
			this.buttonT0.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT0.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT0.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT0.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT0.Location = new System.Drawing.Point(595, 90);
			this.buttonT0.Name = "buttonT0";
			this.buttonT0.PressedColor = System.Drawing.Color.Silver;
			this.buttonT0.Size = new System.Drawing.Size(65, 65);
			this.buttonT0.TabIndex = 37;
			this.buttonT0.TabStop = false;
			this.buttonT0.Text = "0";
			this.buttonT0.Click += new System.EventHandler(this.buttonT0_Click);
			// 
			// buttonT9
			// 
			this.buttonT9.BackColor = System.Drawing.Color.Thistle;
			this.buttonT9.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT9.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT9.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT9.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT9.Location = new System.Drawing.Point(530, 90);
			this.buttonT9.Name = "buttonT9";
			this.buttonT9.PressedColor = System.Drawing.Color.Silver;
			this.buttonT9.Size = new System.Drawing.Size(65, 65);
			this.buttonT9.TabIndex = 38;
			this.buttonT9.TabStop = false;
			this.buttonT9.Text = "9";
			this.buttonT9.Click += new System.EventHandler(this.buttonT9_Click);
			// 
			// buttonT8
			// 
			this.buttonT8.BackColor = System.Drawing.Color.Thistle;
			this.buttonT8.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT8.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT8.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT8.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT8.Location = new System.Drawing.Point(465, 90);
			this.buttonT8.Name = "buttonT8";
			this.buttonT8.PressedColor = System.Drawing.Color.Silver;
			this.buttonT8.Size = new System.Drawing.Size(65, 65);
			this.buttonT8.TabIndex = 39;
			this.buttonT8.TabStop = false;
			this.buttonT8.Text = "8";
			this.buttonT8.Click += new System.EventHandler(this.buttonT8_Click);
			// 
			// buttonT7
			// 
			this.buttonT7.BackColor = System.Drawing.Color.Thistle;
			this.buttonT7.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT7.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT7.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT7.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT7.Location = new System.Drawing.Point(400, 90);
			this.buttonT7.Name = "buttonT7";
			this.buttonT7.PressedColor = System.Drawing.Color.Silver;
			this.buttonT7.Size = new System.Drawing.Size(65, 65);
			this.buttonT7.TabIndex = 40;
			this.buttonT7.TabStop = false;
			this.buttonT7.Text = "7";
			this.buttonT7.Click += new System.EventHandler(this.buttonT7_Click);
			// 
			// buttonT6
			// 
			this.buttonT6.BackColor = System.Drawing.Color.Thistle;
			this.buttonT6.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT6.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT6.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT6.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT6.Location = new System.Drawing.Point(335, 90);
			this.buttonT6.Name = "buttonT6";
			this.buttonT6.PressedColor = System.Drawing.Color.Silver;
			this.buttonT6.Size = new System.Drawing.Size(65, 65);
			this.buttonT6.TabIndex = 41;
			this.buttonT6.TabStop = false;
			this.buttonT6.Text = "6";
			this.buttonT6.Click += new System.EventHandler(this.buttonT6_Click);
			// 
			// buttonT5
			// 
			this.buttonT5.BackColor = System.Drawing.Color.Thistle;
			this.buttonT5.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT5.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT5.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT5.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT5.Location = new System.Drawing.Point(270, 90);
			this.buttonT5.Name = "buttonT5";
			this.buttonT5.PressedColor = System.Drawing.Color.Silver;
			this.buttonT5.Size = new System.Drawing.Size(65, 65);
			this.buttonT5.TabIndex = 42;
			this.buttonT5.TabStop = false;
			this.buttonT5.Text = "5";
			this.buttonT5.Click += new System.EventHandler(this.buttonT5_Click);
			// 
			// buttonT4
			// 
			this.buttonT4.BackColor = System.Drawing.Color.Thistle;
			this.buttonT4.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT4.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT4.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT4.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT4.Location = new System.Drawing.Point(205, 90);
			this.buttonT4.Name = "buttonT4";
			this.buttonT4.PressedColor = System.Drawing.Color.Silver;
			this.buttonT4.Size = new System.Drawing.Size(65, 65);
			this.buttonT4.TabIndex = 43;
			this.buttonT4.TabStop = false;
			this.buttonT4.Text = "4";
			this.buttonT4.Click += new System.EventHandler(this.buttonT4_Click);
			// 
			// buttonT3
			// 
			this.buttonT3.BackColor = System.Drawing.Color.Thistle;
			this.buttonT3.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT3.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT3.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT3.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT3.Location = new System.Drawing.Point(140, 90);
			this.buttonT3.Name = "buttonT3";
			this.buttonT3.PressedColor = System.Drawing.Color.Silver;
			this.buttonT3.Size = new System.Drawing.Size(65, 65);
			this.buttonT3.TabIndex = 44;
			this.buttonT3.TabStop = false;
			this.buttonT3.Text = "3";
			this.buttonT3.Click += new System.EventHandler(this.buttonT3_Click);
			// 
			// buttonT2
			// 
			this.buttonT2.BackColor = System.Drawing.Color.Thistle;
			this.buttonT2.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT2.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT2.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT2.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT2.Location = new System.Drawing.Point(75, 90);
			this.buttonT2.Name = "buttonT2";
			this.buttonT2.PressedColor = System.Drawing.Color.Silver;
			this.buttonT2.Size = new System.Drawing.Size(65, 65);
			this.buttonT2.TabIndex = 45;
			this.buttonT2.TabStop = false;
			this.buttonT2.Text = "2";
			this.buttonT2.Click += new System.EventHandler(this.buttonT2_Click);
			// 
			// buttonT1
			// 
			this.buttonT1.BackColor = System.Drawing.Color.Thistle;
			this.buttonT1.BorderColor = System.Drawing.Color.LightGray;
			this.buttonT1.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonT1.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonT1.HighlightColor = System.Drawing.Color.Silver;
			this.buttonT1.Location = new System.Drawing.Point(10, 90);
			this.buttonT1.Name = "buttonT1";
			this.buttonT1.PressedColor = System.Drawing.Color.Silver;
			this.buttonT1.Size = new System.Drawing.Size(65, 65);
			this.buttonT1.TabIndex = 46;
			this.buttonT1.TabStop = false;
			this.buttonT1.Text = "1";
			this.buttonT1.Click += new System.EventHandler(this.buttonT1_Click);
			// 
			// buttonTMinus
			// 
			this.buttonTMinus.BackColor = System.Drawing.Color.Thistle;
			this.buttonTMinus.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTMinus.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTMinus.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTMinus.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTMinus.Location = new System.Drawing.Point(695, 285);
			this.buttonTMinus.Name = "buttonTMinus";
			this.buttonTMinus.PressedColor = System.Drawing.Color.Silver;
			this.buttonTMinus.Size = new System.Drawing.Size(65, 65);
			this.buttonTMinus.TabIndex = 47;
			this.buttonTMinus.TabStop = false;
			this.buttonTMinus.Text = "-";
			this.buttonTMinus.Click += new System.EventHandler(this.buttonTMinus_Click);
			// 
			// buttonTß
			// 
			this.buttonTß.BackColor = System.Drawing.Color.Thistle;
			this.buttonTß.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTß.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTß.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonTß.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTß.Location = new System.Drawing.Point(660, 90);
			this.buttonTß.Name = "buttonTß";
			this.buttonTß.PressedColor = System.Drawing.Color.Silver;
			this.buttonTß.Size = new System.Drawing.Size(65, 65);
			this.buttonTß.TabIndex = 48;
			this.buttonTß.TabStop = false;
			this.buttonTß.Text = "ß";
			this.buttonTß.Click += new System.EventHandler(this.buttonTß_Click);
			// 
			// buttonTOK
			// 
			this.buttonTOK.BackColor = System.Drawing.Color.Thistle;
			this.buttonTOK.BorderColor = System.Drawing.Color.LightGray;
			this.buttonTOK.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonTOK.CausesValidation = false;
			this.buttonTOK.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.buttonTOK.HighlightColor = System.Drawing.Color.Silver;
			this.buttonTOK.Location = new System.Drawing.Point(665, 465);
			this.buttonTOK.Name = "buttonTOK";
			this.buttonTOK.PressedColor = System.Drawing.Color.Silver;
			this.buttonTOK.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.OK;
			this.buttonTOK.Size = new System.Drawing.Size(100, 80);
			this.buttonTOK.TabIndex = 50;
			this.buttonTOK.TabStop = false;
			this.buttonTOK.Text = "OK";
			this.buttonTOK.Click += new System.EventHandler(this.buttonTOK_Click);
			// 
			// buttonFeldLöschen
			// 
			this.buttonFeldLöschen.BackColor = System.Drawing.Color.Thistle;
			this.buttonFeldLöschen.BorderColor = System.Drawing.Color.LightGray;
			this.buttonFeldLöschen.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonFeldLöschen.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonFeldLöschen.HighlightColor = System.Drawing.Color.Silver;
			this.buttonFeldLöschen.Location = new System.Drawing.Point(564, 360);
			this.buttonFeldLöschen.Name = "buttonFeldLöschen";
			this.buttonFeldLöschen.PressedColor = System.Drawing.Color.Silver;
			this.buttonFeldLöschen.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rounded;
			this.buttonFeldLöschen.Size = new System.Drawing.Size(115, 55);
			this.buttonFeldLöschen.TabIndex = 51;
			this.buttonFeldLöschen.TabStop = false;
			this.buttonFeldLöschen.Text = "Löschen";
			this.buttonFeldLöschen.Click += new System.EventHandler(this.button2_Click_1);
			// 
			// buttonDel
			// 
			this.buttonDel.BackColor = System.Drawing.Color.Thistle;
			this.buttonDel.BorderColor = System.Drawing.Color.LightGray;
			this.buttonDel.BorderHighlightColor = System.Drawing.Color.Silver;
			this.buttonDel.Font = new System.Drawing.Font("Arial Black", 14.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.buttonDel.HighlightColor = System.Drawing.Color.Silver;
			this.buttonDel.Location = new System.Drawing.Point(84, 360);
			this.buttonDel.Name = "buttonDel";
			this.buttonDel.PressedColor = System.Drawing.Color.Silver;
			this.buttonDel.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rounded;
			this.buttonDel.Size = new System.Drawing.Size(100, 55);
			this.buttonDel.TabIndex = 53;
			this.buttonDel.TabStop = false;
			this.buttonDel.Text = "Entf";
			this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
			// 
			// labelTitel
			// 
			this.labelTitel.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)));
			this.labelTitel.ForeColor = System.Drawing.Color.White;
			this.labelTitel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.labelTitel.Location = new System.Drawing.Point(0, 5);
			this.labelTitel.Name = "labelTitel";
			this.labelTitel.Size = new System.Drawing.Size(800, 30);
			this.labelTitel.TabIndex = 54;
			this.labelTitel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// textBoxOut
			// 
			this.textBoxOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.textBoxOut.Location = new System.Drawing.Point(85, 45);
			this.textBoxOut.Multiline = true;
			this.textBoxOut.Name = "textBoxOut";
			this.textBoxOut.Size = new System.Drawing.Size(600, 32);
			this.textBoxOut.TabIndex = 1;
			this.textBoxOut.Text = "textBox1";
			this.textBoxOut.TextChanged += new System.EventHandler(this.textBoxOut_TextChanged_1);
			// 
			// textBoxOutListe
			// 
			this.textBoxOutListe.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F);
			this.textBoxOutListe.ItemHeight = 24;
			this.textBoxOutListe.Location = new System.Drawing.Point(110, 425);
			this.textBoxOutListe.Name = "textBoxOutListe";
			this.textBoxOutListe.Size = new System.Drawing.Size(545, 100);
			this.textBoxOutListe.TabIndex = 57;
			this.textBoxOutListe.TabStop = false;
			this.textBoxOutListe.SelectedIndexChanged += new System.EventHandler(this.textBoxOutListe_SelectedIndexChanged_1);
			// 
			// bListeLöschen
			// 
			this.bListeLöschen.BackColor = System.Drawing.Color.Thistle;
			this.bListeLöschen.BorderColor = System.Drawing.Color.LightGray;
			this.bListeLöschen.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bListeLöschen.Font = new System.Drawing.Font("Arial", 12F);
			this.bListeLöschen.HighlightColor = System.Drawing.Color.Silver;
			this.bListeLöschen.Location = new System.Drawing.Point(420, 525);
			this.bListeLöschen.Name = "bListeLöschen";
			this.bListeLöschen.PressedColor = System.Drawing.Color.Silver;
			this.bListeLöschen.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rounded;
			this.bListeLöschen.Size = new System.Drawing.Size(120, 30);
			this.bListeLöschen.TabIndex = 58;
			this.bListeLöschen.TabStop = false;
			this.bListeLöschen.Text = "Liste löschen";
			this.bListeLöschen.Click += new System.EventHandler(this.bListeLöschen_Click);
			// 
			// bEintragLöschen
			// 
			this.bEintragLöschen.BackColor = System.Drawing.Color.Thistle;
			this.bEintragLöschen.BorderColor = System.Drawing.Color.LightGray;
			this.bEintragLöschen.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bEintragLöschen.Font = new System.Drawing.Font("Arial", 12F);
			this.bEintragLöschen.HighlightColor = System.Drawing.Color.Silver;
			this.bEintragLöschen.Location = new System.Drawing.Point(110, 525);
			this.bEintragLöschen.Name = "bEintragLöschen";
			this.bEintragLöschen.PressedColor = System.Drawing.Color.Silver;
			this.bEintragLöschen.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Rounded;
			this.bEintragLöschen.Size = new System.Drawing.Size(140, 30);
			this.bEintragLöschen.TabIndex = 59;
			this.bEintragLöschen.TabStop = false;
			this.bEintragLöschen.Text = "Eintrag löschen";
			this.bEintragLöschen.Click += new System.EventHandler(this.bEintragLöschen_Click);
			// 
			// TextTas
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Thistle;
			this.ClientSize = new System.Drawing.Size(769, 553);
			this.Controls.Add(this.bEintragLöschen);
			this.Controls.Add(this.bListeLöschen);
			this.Controls.Add(this.textBoxOutListe);
			this.Controls.Add(this.textBoxOut);
			this.Controls.Add(this.labelTitel);
			this.Controls.Add(this.buttonDel);
			this.Controls.Add(this.buttonFeldLöschen);
			this.Controls.Add(this.buttonTOK);
			this.Controls.Add(this.buttonTß);
			this.Controls.Add(this.buttonTMinus);
			this.Controls.Add(this.buttonT1);
			this.Controls.Add(this.buttonT2);
			this.Controls.Add(this.buttonT3);
			this.Controls.Add(this.buttonT4);
			this.Controls.Add(this.buttonT5);
			this.Controls.Add(this.buttonT6);
			this.Controls.Add(this.buttonT7);
			this.Controls.Add(this.buttonT8);
			this.Controls.Add(this.buttonT9);
			this.Controls.Add(this.buttonT0);
			this.Controls.Add(this.buttonTSpace);
			this.Controls.Add(this.buttonTShift);
			this.Controls.Add(this.buttonTKomma);
			this.Controls.Add(this.buttonTPunkt);
			this.Controls.Add(this.buttonTLöschen);
			this.Controls.Add(this.buttonTN);
			this.Controls.Add(this.buttonTM);
			this.Controls.Add(this.buttonTH);
			this.Controls.Add(this.buttonTJ);
			this.Controls.Add(this.buttonTK);
			this.Controls.Add(this.buttonTL);
			this.Controls.Add(this.buttonTÖ);
			this.Controls.Add(this.buttonTÄ);
			this.Controls.Add(this.buttonTY);
			this.Controls.Add(this.buttonTX);
			this.Controls.Add(this.buttonTC);
			this.Controls.Add(this.buttonTV);
			this.Controls.Add(this.buttonTI);
			this.Controls.Add(this.buttonTO);
			this.Controls.Add(this.buttonTP);
			this.Controls.Add(this.buttonTÜ);
			this.Controls.Add(this.buttonTS);
			this.Controls.Add(this.buttonTD);
			this.Controls.Add(this.buttonTF);
			this.Controls.Add(this.buttonTG);
			this.Controls.Add(this.buttonTW);
			this.Controls.Add(this.buttonTE);
			this.Controls.Add(this.buttonTR);
			this.Controls.Add(this.buttonTT);
			this.Controls.Add(this.buttonTZ);
			this.Controls.Add(this.buttonTU);
			this.Controls.Add(this.buttonTQ);
			this.Controls.Add(this.buttonTB);
			this.Controls.Add(this.buttonTA);
			this.Controls.Add(this.button1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "TextTas";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Load += new System.EventHandler(this.FormTastatur_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Cancel handler. The field text is not copied, so AktText keeps the value TastaturZeigen
		/// stored before opening.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	
		/// <summary>
		/// Order matters. Captions first, then the caret goes to the end, then the lower layer is
		/// set, which reads labelTitel. Last, the history is filled now that labelTitel holds the
		/// caller's title.
		/// </summary>
		private void FormTastatur_Load(object sender, System.EventArgs e)
		{
			// Runs before the layer methods, which never touch these command keys.
			InitResource();
			// Setting Text puts the caret at the start, so it is moved to the end here.
			textBoxOut.SelectionLength = 0;
			textBoxOut.SelectionStart = textBoxOut.Text.Length;
			// The dialog always opens on the lower layer, whatever the case of the seeded text.
			ZeigeKleinBuchstaben();
			// Filters by the seeded text, so a field opened with "ab" lists only entries that
			// start with "ab".
			festwortspeicherFüllen(textBoxOut.Text.Trim());
		}

		/// <summary>
		/// Sized to the whole table, not to the matches. Slots past the last match stay null.
		/// </summary>
		string[] festwortspeicherList;
          

		/// <summary>
		/// Rebuilds the history list for the current title. An empty filter shows all of its
		/// entries. Otherwise only entries starting with the filter are shown, ignoring case, e.g.
		/// filter "ab" keeps "Abc" and drops "xab".
		/// </summary>
		private void festwortspeicherFüllen(string filter)
		{
			// Clearing first makes each call a full rebuild, so entries never pile up across
			// refills.
			textBoxOutListe.Items.Clear();
			// The size equals the row count over every title, so there is always room for all
			// matches.
			festwortspeicherList = new string[(DB.db.T_TastaturSpeicher.Count)];
			// Counts the matches so far and is also the next free slot.
			int anzWortListe = 0;

			// Rows with empty text are skipped, so a blank entry stored by OK never shows in the
			// list.
			for (int i = 0; i < DB.db.T_TastaturSpeicher.Count; i++)

				if (DB.db.T_TastaturSpeicher[i].S_Titel == labelTitel.Text && DB.db.T_TastaturSpeicher[i].S_Text != "")
				{
					// Matches are packed at the front in table order.
					festwortspeicherList[anzWortListe] = DB.db.T_TastaturSpeicher[i].S_Text;
					anzWortListe++;				
				}

			// Walks the full length, including the null slots past anzWortListe.
			for (int i = 0; i < festwortspeicherList.Length; i++)
			{
				// Null marks the unused tail of the array. With 10 rows and 3 matches, slots 3 to
				// 9 are null.
				if (festwortspeicherList[i] != null)
				{
					// The filter is empty when the field is empty or holds only whitespace,
					// because the callers trim it.
					if (filter != string.Empty)
					{
						// ToLower uses the current culture, so the match follows the active UI
						// language.
						if (festwortspeicherList[i].ToString().ToLower().StartsWith(filter.ToLower()))
							{textBoxOutListe.Items.Insert(0, festwortspeicherList[i]);}
					}
					else
						 {textBoxOutListe.Items.Insert(0, festwortspeicherList[i]);}
				}
			}

			// Sorted reorders whatever was inserted above, so insert position has no effect on the
			// shown order.
			textBoxOutListe.Sorted = true;
			// Keeps keyboard focus in the text field after the list is refilled.
			textBoxOut.Focus();
		}

		/// <summary>
		/// Captions for the fixed keys come from the resources. Letter and symbol keys are set by
		/// ZeigeKleinBuchstaben and ZeigeGroßBuchstaben.
		/// </summary>
		private void InitResource()
		{
			// Each caption is looked up by its resource key and replaces the designer default,
			// e.g. "Abbruch".
			button1.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Abbruch);
			buttonTOK.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.OK);
			bEintragLöschen.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.EintragLöschen);
			bListeLöschen.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.ListeLöschen);
			buttonTShift.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Shift);
			buttonDel.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Entf);
			buttonTSpace.Text = Res.res.GetMeldung(Res.resenum.BUTTONTEXT.Space);
		}
//Öffentliche Methoden
		public static string TastaturZeigen(string Text, string TitelText)
		{
			// Each call builds a fresh form, so the key layer and the history list start over
			// every time.
			TextTas f2=new TextTas();
           
			// Cancel path: the button that closes without OK leaves this value as returned.
			AktText = Text;
            // "?" opens with an empty field. On cancel, "?" itself is still returned.
            if (Text == "?")
			{
                f2.textBoxOut.Text = "";
			}
			else
			{
                // Setting Text raises TextChanged while labelTitel is still empty, so this first
                // list fill uses the empty title. Load fills the list again later.
                f2.textBoxOut.Text = Text;
			}
            // The title is the key for the history rows, so texts are shared only between calls
            // with the same title.
            f2.labelTitel.Text = TitelText;
           

			// Blocks until the dialog closes. AktText is read only afterwards.
			f2.ShowDialog();
			return AktText;
		}

		/// <summary>
		/// Same flow as the two-argument overload, but "?" gets no special case and is shown in the
		/// field as passed.
		/// </summary>
		public static string  TastaturZeigen(string Text)
		{
			TextTas f2=new TextTas();
		
			AktText = Text;
			// The TextChanged fill this raises already uses the empty title, which the next
			// statement keeps.
			f2.textBoxOut.Text = Text;
		    // With no title, all calls of this overload share the history stored under an empty
		    // title.
		    f2.labelTitel.Text = "";
			

			// Load runs here and draws the lower layer for the active language.
			f2.ShowDialog();
			return AktText;
		}

		/// <summary>
		/// Handles every key. "Back" and "Del" are commands; any other text is inserted at the
		/// caret.
		/// </summary>
		private void TasteGedrückt(string Taste)
		{ 

			// The caret position is read before Text is replaced, because each Text assignment
			// resets it.
			int Pos =  textBoxOut.SelectionStart;
			// Holds the field text for the Del and insert branches.
			string Eing;
			// Command words are checked before insertion, so no key caption may be exactly "Back"
			// or "Del".
			if (Taste == "Back")
			{  
				// Backspace removes the character before the caret. Pos > 0 keeps Pos-1 in range.
				if (textBoxOut.Text.Length > 0 & Pos > 0)
				{
                    string temp = textBoxOut.Text;
					// Example: "abc" with the caret at 2 becomes "ac", and the caret moves to 1.
					string temp2 = temp.Remove(Pos-1,1);
					textBoxOut.Text = temp2;
					Pos--;
				}
			}
			else
				if (Taste == "Del")
				{  
					Eing=textBoxOut.Text;
					// Delete removes the character at the caret. Nothing happens when the caret is
					// at the end.
					if (Pos < Eing.Length) 
					{
						Eing=textBoxOut.Text;
						// Example: "abc" with the caret at 1 becomes "ac". The caret stays at 1,
						// now in front of "c".
						string Text2=Eing.Remove(Pos,1);
						textBoxOut.Text=Text2;
					}
				}
				else
				{  
					Eing=textBoxOut.Text;
					// Only SelectionStart is used, so a selected range is not replaced; the key
					// goes in at its start. Example: "ac" with the caret at 1 and key "b" gives
					// "abc" with the caret at 2.
					string Text=Eing.Insert(Pos,Taste);
					textBoxOut.Text=Text;
					Pos = Pos + 1;
					// Shift works one-shot: after one character on the upper layer, the keyboard
					// drops back to lower case.
					if (buttonTA.Text == "A"){ZeigeKleinBuchstaben();}
				}
			// Each Text assignment also raises TextChanged, which refilters the history by the new
			// text.
			textBoxOut.SelectionStart = Pos;
			// Keys have TabStop false. Focus goes back to the field so the caret stays visible.
			textBoxOut.Focus();
		}
		/// <summary>
		/// Each key handler sends the key's current caption. The same key therefore types a digit
		/// on the lower layer and a symbol on the upper one, e.g. buttonT1 sends "1", or "!" on the
		/// German upper layer.
		/// </summary>
		private void buttonT1_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT1.Text);}

		private void buttonT2_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT2.Text);}
		private void buttonT3_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT3.Text);}

		private void buttonT4_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT4.Text);}


		private void buttonT5_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT5.Text);}

		private void buttonT6_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT6.Text);}

		private void buttonT7_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT7.Text);}

		private void buttonT8_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT8.Text);}

		private void buttonT9_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT9.Text);}

		private void buttonT0_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonT0.Text);}

		/// <summary>
		/// Sends whatever the active layout put on this key, e.g. "ß", "+" or "?".
		/// </summary>
		private void buttonTß_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTß.Text);}
		/// <summary>
		/// Letter keys send the caption of the shown layer, so case comes from the captions and not
		/// from a flag.
		/// </summary>
		private void buttonTQ_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTQ.Text);}

		private void buttonTW_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTW.Text);}

		private void buttonTE_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTE.Text);}

		private void buttonTR_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTR.Text);}

		private void buttonTT_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTT.Text);}

		/// <summary>
		/// Sends "y"/"Y" on nb-NO and en-GB and "z"/"Z" on the German layout.
		/// </summary>
		private void buttonTZ_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTZ.Text);}

		private void buttonTU_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTU.Text);}

		private void buttonTI_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTI.Text);}

		private void buttonTO_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTO.Text);}

		private void buttonTP_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTP.Text);}

		/// <summary>
		/// On en-GB this key is hidden, so it cannot be clicked there.
		/// </summary>
		private void buttonTÜ_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTÜ.Text);}


		/// <summary>
		/// Pressing it on the upper layer sends "A", after which TasteGedrückt switches back to
		/// lower case.
		/// </summary>
		private void buttonTA_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTA.Text);}

		private void buttonTS_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTS.Text);}

		private void buttonTD_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTD.Text);}

		private void buttonTF_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTF.Text);}

		private void buttonTG_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTG.Text);}

		private void buttonTH_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTH.Text);}

		private void buttonTJ_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTJ.Text);}

		private void buttonTK_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTK.Text);}

		private void buttonTL_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTL.Text);}

		/// <summary>
		/// On en-GB it sends ";" on the lower layer and ":" on the upper one. On nb-NO it sends
		/// ø/Ø.
		/// </summary>
		private void buttonTÖ_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTÖ.Text);}

		/// <summary>
		/// On en-GB it sends an apostrophe on the lower layer and a double quote on the upper one.
		/// On nb-NO it sends æ/Æ.
		/// </summary>
		private void buttonTÄ_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTÄ.Text);}

		/// <summary>
		/// Sends "z"/"Z" on nb-NO and en-GB and "y"/"Y" on the German layout.
		/// </summary>
		private void buttonTY_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTY.Text);}

		private void buttonTX_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTX.Text);}

		private void buttonTC_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTC.Text);}

		private void buttonTV_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTV.Text);}

		private void buttonTB_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTB.Text);}

		private void buttonTN_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTN.Text);}

		private void buttonTM_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTM.Text);}

		/// <summary>
		/// Empty on every project-name upper layer, and on the en-GB project-name lower layer as
		/// well.
		/// </summary>
		private void buttonTKomma_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTKomma.Text);}

		private void buttonTPunkt_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTPunkt.Text);}

		/// <summary>
		/// Outside the project-name field, en-GB sends "/" on the lower layer and "?" on the upper
		/// one.
		/// </summary>
		private void buttonTMinus_Click(object sender, System.EventArgs e)
		{TasteGedrückt(buttonTMinus.Text);}


		/// <summary>
		/// Sets the fixed German lower captions directly, without the language checks of
		/// ZeigeKleinBuchstaben, and leaves the visibility of buttonTÜ as it is.
		/// </summary>
		private void button2_Click(object sender, System.EventArgs e)
		{
			buttonTA.Text = "a";
			buttonTQ.Text = "q";
			buttonTW.Text = "w";
			buttonTE.Text = "e";
			buttonTR.Text = "r";
			buttonTT.Text = "t";
			buttonTZ.Text = "z";
			buttonTU.Text = "u";
			buttonTI.Text = "i";
			buttonTO.Text = "o";
			buttonTP.Text = "p";
			buttonTÜ.Text = "ü";

			buttonTS.Text = "s";
			buttonTD.Text = "d";
			buttonTF.Text = "f";
			buttonTG.Text = "g";
			buttonTH.Text = "h";
			buttonTJ.Text = "j";
			buttonTK.Text = "k";
			buttonTL.Text = "l";
			buttonTÖ.Text = "ö";
			buttonTÄ.Text = "ä";

			buttonTY.Text = "y";
			buttonTX.Text = "x";
			buttonTC.Text = "c";
			buttonTV.Text = "v";
			buttonTB.Text = "b";
			buttonTN.Text = "n";
			buttonTM.Text = "m";
			buttonTKomma.Text = ",";
			buttonTPunkt.Text = ".";
			buttonTMinus.Text= "-";
			
			buttonT1.Text = "1";
			buttonT2.Text = "2";
			buttonT3.Text = "3";
			buttonT4.Text = "4";
			buttonT5.Text = "5";
			buttonT6.Text = "6";
			buttonT7.Text = "7";
			buttonT8.Text = "8";
			buttonT9.Text = "9";
			buttonT0.Text = "0";
			buttonTß.Text = "ß";

		}

		/// <summary>
		/// German upper captions with the digits kept. Unlike ZeigeGroßBuchstaben, it does not
		/// switch the digit row to symbols.
		/// </summary>
		private void button3_Click(object sender, System.EventArgs e)
		{
			buttonTA.Text  = "A";
			buttonTQ.Text = "Q";
			buttonTW.Text = "W";
			buttonTE.Text = "E";
			buttonTR.Text = "R";
			buttonTT.Text = "T";
			buttonTZ.Text = "Z";
			buttonTU.Text = "U";
			buttonTI.Text = "I";
			buttonTO.Text = "O";
			buttonTP.Text = "P";
			buttonTÜ.Text = "Ü";

			buttonTS.Text = "S";
			buttonTD.Text = "D";
			buttonTF.Text = "F";
			buttonTG.Text = "G";
			buttonTH.Text = "H";
			buttonTJ.Text = "J";
			buttonTK.Text = "K";
			buttonTL.Text = "L";
			buttonTÖ.Text = "Ö";
			buttonTÄ.Text = "Ä";

			buttonTY.Text = "Y";
			buttonTX.Text = "X";
			buttonTC.Text = "C";
			buttonTM.Text = "M";
			buttonTV.Text = "V";
			buttonTB.Text = "B";
			buttonTN.Text = "N";
			buttonTKomma.Text = ",";
			buttonTPunkt.Text = ".";
			buttonTMinus.Text= "-";
			
			buttonT1.Text = "1";
			buttonT2.Text = "2";
			buttonT3.Text = "3";
			buttonT4.Text = "4";
			buttonT5.Text = "5";
			buttonT6.Text = "6";
			buttonT7.Text = "7";
			buttonT8.Text = "8";
			buttonT9.Text = "9";
			buttonT0.Text = "0";
			buttonTß.Text = "ß";
		}

		/// <summary>
		/// The space goes through the insert branch, so it also ends a one-shot upper layer.
		/// </summary>
		private void buttonTSpace_Click(object sender, System.EventArgs e)
		{TasteGedrückt(" ");}

		/// <summary>
		/// Passes the command word rather than the caption, so the arrow caption can change freely.
		/// </summary>
		private void buttonTLöschen_Click(object sender, System.EventArgs e)
		{TasteGedrückt("Back");}
		/// <summary>
		/// Upper layer for the active language. nb-NO and en-GB return early; every other language
		/// gets the German layout.
		/// </summary>
		private void ZeigeGroßBuchstaben()
		{
			string lang = DB.AktSprache;
			if(lang.Length>=2){lang=lang.Substring(0,2);}
			// Compares the full culture name. Only an exact "nb-NO" selects the Norwegian layout.
			if(DB.AktSprache=="nb-NO")
			{
				// For a field titled exactly "Project Name", the upper layer offers letters only.
				// Digit and punctuation keys get empty captions.
				if(labelTitel.Text=="Project Name")
				{
					buttonTA.Text = "A";
					buttonTQ.Text = "Q";
					buttonTW.Text = "W";
					buttonTE.Text = "E";
					buttonTR.Text = "R";
					buttonTT.Text = "T";
					// Key fields are named after the German positions. Here buttonTZ shows Y and
					// buttonTY shows Z, as on the Norwegian layout.
					buttonTZ.Text = "Y";
					buttonTU.Text = "U";
					buttonTI.Text = "I";
					buttonTO.Text = "O";
					buttonTP.Text = "P";
					// Visible is set because the en-GB branches hide this key.
					buttonTÜ.Visible = true;
					buttonTÜ.Text = "Å";

					buttonTS.Text = "S";
					buttonTD.Text = "D";
					buttonTF.Text = "F";
					buttonTG.Text = "G";
					buttonTH.Text = "H";
					buttonTJ.Text = "J";
					buttonTK.Text = "K";
					buttonTL.Text = "L";
					buttonTÖ.Text = "Ø";
					buttonTÄ.Text = "Æ";

					buttonTY.Text = "Z";
					buttonTX.Text = "X";
					buttonTC.Text = "C";
					buttonTM.Text = "M";
					buttonTV.Text = "V";
					buttonTB.Text = "B";
					buttonTN.Text = "N";
					// A key with an empty caption inserts an empty string. The text stays the
					// same, but the layer still drops back to lower case.
					buttonTKomma.Text = "";
					buttonTPunkt.Text = "";
					buttonTMinus.Text= "";
			
					buttonT1.Text = "";
					buttonT2.Text = "";
					buttonT3.Text = "";
					buttonT4.Text = "";
					buttonT5.Text = "";
					buttonT6.Text = "";
					buttonT7.Text = "";
					buttonT8.Text = "";
					buttonT9.Text = "";
					buttonT0.Text = "";
					buttonTß.Text = "";
				}
				else
				{
					buttonTA.Text = "A";
					buttonTQ.Text = "Q";
					buttonTW.Text = "W";
					buttonTE.Text = "E";
					buttonTR.Text = "R";
					buttonTT.Text = "T";
					buttonTZ.Text = "Y";
					buttonTU.Text = "U";
					buttonTI.Text = "I";
					buttonTO.Text = "O";
					buttonTP.Text = "P";
					buttonTÜ.Visible = true;
					buttonTÜ.Text = "Å";

					buttonTS.Text = "S";
					buttonTD.Text = "D";
					buttonTF.Text = "F";
					buttonTG.Text = "G";
					buttonTH.Text = "H";
					buttonTJ.Text = "J";
					buttonTK.Text = "K";
					buttonTL.Text = "L";
					buttonTÖ.Text = "Ø";
					buttonTÄ.Text = "Æ";

					buttonTY.Text = "Z";
					buttonTX.Text = "X";
					buttonTC.Text = "C";
					buttonTM.Text = "M";
					buttonTV.Text = "V";
					buttonTB.Text = "B";
					buttonTN.Text = "N";
					// Differs from the German upper row. Here buttonT1 gives "§" and buttonT3 a
					// double quote, where the German layer gives "!" and "§".
					buttonTKomma.Text = ";";
					buttonTPunkt.Text = ":";
					buttonTMinus.Text= "-";
			
					buttonT1.Text = "§";
					buttonT2.Text = "!";
					buttonT3.Text = "\"";
					buttonT4.Text = "#";
					buttonT5.Text = "%";
					buttonT6.Text = "&&";
					buttonT7.Text = "/";
					buttonT8.Text = "(";
					buttonT9.Text = ")";
					buttonT0.Text = "=";
					buttonTß.Text = "?";
				}
				// Returning keeps the German block below from overwriting the nb-NO captions.
				return;
			}
			else if(DB.AktSprache=="en-GB")
			{
				// Compared with the English literal only. Unlike the German test, no resource text
				// is checked here.
				if(labelTitel.Text=="Project Name")
				{
					buttonTA.Text = "A";
					buttonTQ.Text = "Q";
					buttonTW.Text = "W";
					buttonTE.Text = "E";
					buttonTR.Text = "R";
					buttonTT.Text = "T";
					buttonTZ.Text = "Y";
					buttonTU.Text = "U";
					buttonTI.Text = "I";
					buttonTO.Text = "O";
					buttonTP.Text = "P";
					// The en-GB layout has no key in this position, so it is hidden.
					buttonTÜ.Visible = false;
					buttonTÜ.Text = "";

					buttonTS.Text = "S";
					buttonTD.Text = "D";
					buttonTF.Text = "F";
					buttonTG.Text = "G";
					buttonTH.Text = "H";
					buttonTJ.Text = "J";
					buttonTK.Text = "K";
					buttonTL.Text = "L";
					// Also blank, so only the 26 letters A to Z remain on this layer.
					buttonTÖ.Text = "";
					buttonTÄ.Text = "";

					buttonTY.Text = "Z";
					buttonTX.Text = "X";
					buttonTC.Text = "C";
					buttonTM.Text = "M";
					buttonTV.Text = "V";
					buttonTB.Text = "B";
					buttonTN.Text = "N";
					buttonTKomma.Text = "";
					buttonTPunkt.Text = "";
					buttonTMinus.Text= "";

					buttonT1.Text = "";
					buttonT2.Text = "";
					buttonT3.Text = "";
					buttonT4.Text = "";
					buttonT5.Text = "";
					buttonT6.Text = "";
					buttonT7.Text = "";
					buttonT8.Text = "";
					buttonT9.Text = "";
					buttonT0.Text = "";
					buttonTß.Text = "";
				}
				else
				{
					buttonTA.Text = "A";
					buttonTQ.Text = "Q";
					buttonTW.Text = "W";
					buttonTE.Text = "E";
					buttonTR.Text = "R";
					buttonTT.Text = "T";
					buttonTZ.Text = "Y";
					buttonTU.Text = "U";
					buttonTI.Text = "I";
					buttonTO.Text = "O";
					buttonTP.Text = "P";
					// The key is hidden, but its caption is still set to "{".
					buttonTÜ.Visible = false;
					buttonTÜ.Text = "{";

					buttonTS.Text = "S";
					buttonTD.Text = "D";
					buttonTF.Text = "F";
					buttonTG.Text = "G";
					buttonTH.Text = "H";
					buttonTJ.Text = "J";
					buttonTK.Text = "K";
					buttonTL.Text = "L";
					buttonTÖ.Text = ":";
					buttonTÄ.Text = "\"";

					buttonTY.Text = "Z";
					buttonTX.Text = "X";
					buttonTC.Text = "C";
					buttonTM.Text = "M";
					buttonTV.Text = "V";
					buttonTB.Text = "B";
					buttonTN.Text = "N";
					buttonTKomma.Text = "<";
					buttonTPunkt.Text = ">";
					buttonTMinus.Text= "?";

					// The digit keys carry "!" to ")" here, with "_" on buttonTß.
					buttonT1.Text = "!";
					buttonT2.Text = "@";
					buttonT3.Text = "#";
					buttonT4.Text = "$";
					buttonT5.Text = "%";
					buttonT6.Text = "^";
					buttonT7.Text = "&&";
					buttonT8.Text = "*";
					buttonT9.Text = "(";
					buttonT0.Text = ")";
					buttonTß.Text = "_";
				}
				// Ends the en-GB case before the German default below.
				return;
			}
			// The German project-name test accepts both the literal title and the localized
			// resource text.
			if(labelTitel.Text=="Projekt Name"|labelTitel.Text==Res.res.GetMeldung(Res.resenum.LABELTEXT.ProjektName))
				{
					// Letters and umlauts only. The digit row and the punctuation keys are blanked
					// below.
					buttonTA.Text = "A";
					buttonTQ.Text = "Q";
					buttonTW.Text = "W";
					buttonTE.Text = "E";
					buttonTR.Text = "R";
					buttonTT.Text = "T";
					buttonTZ.Text = "Z";
					buttonTU.Text = "U";
					buttonTI.Text = "I";
					buttonTO.Text = "O";
					buttonTP.Text = "P";
					buttonTÜ.Visible = true;
					buttonTÜ.Text = "Ü";

					buttonTS.Text = "S";
					buttonTD.Text = "D";
					buttonTF.Text = "F";
					buttonTG.Text = "G";
					buttonTH.Text = "H";
					buttonTJ.Text = "J";
					buttonTK.Text = "K";
					buttonTL.Text = "L";
					buttonTÖ.Text = "Ö";
					buttonTÄ.Text = "Ä";

					buttonTY.Text = "Y";
					buttonTX.Text = "X";
					buttonTC.Text = "C";
					buttonTM.Text = "M";
					buttonTV.Text = "V";
					buttonTB.Text = "B";
					buttonTN.Text = "N";
					buttonTKomma.Text = "";
					buttonTPunkt.Text = "";
					buttonTMinus.Text= "";
			
					buttonT1.Text = "";
					buttonT2.Text = "";
					buttonT3.Text = "";
					buttonT4.Text = "";
					buttonT5.Text = "";
					buttonT6.Text = "";
					buttonT7.Text = "";
					buttonT8.Text = "";
					buttonT9.Text = "";
					buttonT0.Text = "";
					buttonTß.Text = "";
				}
				else
				{
					// Default German upper layer, also used for any language other than nb-NO and
					// en-GB.
					buttonTA.Text = "A";
					buttonTQ.Text = "Q";
					buttonTW.Text = "W";
					buttonTE.Text = "E";
					buttonTR.Text = "R";
					buttonTT.Text = "T";
					buttonTZ.Text = "Z";
					buttonTU.Text = "U";
					buttonTI.Text = "I";
					buttonTO.Text = "O";
					buttonTP.Text = "P";
					buttonTÜ.Visible = true;
					buttonTÜ.Text = "Ü";

					buttonTS.Text = "S";
					buttonTD.Text = "D";
					buttonTF.Text = "F";
					buttonTG.Text = "G";
					buttonTH.Text = "H";
					buttonTJ.Text = "J";
					buttonTK.Text = "K";
					buttonTL.Text = "L";
					buttonTÖ.Text = "Ö";
					buttonTÄ.Text = "Ä";

					buttonTY.Text = "Y";
					buttonTX.Text = "X";
					buttonTC.Text = "C";
					buttonTM.Text = "M";
					buttonTV.Text = "V";
					buttonTB.Text = "B";
					buttonTN.Text = "N";
					buttonTKomma.Text = ";";
					buttonTPunkt.Text = ":";
					buttonTMinus.Text= "-";
			
					// German symbol row: "!" on 1, a double quote on 2, "§" on 3 and "?" on
					// buttonTß.
					buttonT1.Text = "!";
					buttonT2.Text = "\"";
					buttonT3.Text = "§";
					buttonT4.Text = "$";
					buttonT5.Text = "%";
					buttonT6.Text = "&&";
					buttonT7.Text = "/";
					buttonT8.Text = "(";
					buttonT9.Text = ")";
					buttonT0.Text = "=";
					buttonTß.Text = "?";
				}
		}
		/// <summary>
		/// Lower layer for the active language. Every layout must keep buttonTA at "a", which the
		/// shift handler tests.
		/// </summary>
		private void ZeigeKleinBuchstaben()
		{  
			// nb-NO makes no project-name distinction on the lower layer. Digits stay available
			// there.
			if(DB.AktSprache=="nb-NO")
				{
					// This branch sets only captions, so buttonTÜ keeps its current visibility.
					buttonTA.Text = "a";
					buttonTQ.Text = "q";
					buttonTW.Text = "w";
					buttonTE.Text = "e";
					buttonTR.Text = "r";
					buttonTT.Text = "t";
					buttonTZ.Text = "y";
					buttonTU.Text = "u";
					buttonTI.Text = "i";
					buttonTO.Text = "o";
					buttonTP.Text = "p";
					buttonTÜ.Text = "å";

					buttonTS.Text = "s";
					buttonTD.Text = "d";
					buttonTF.Text = "f";
					buttonTG.Text = "g";
					buttonTH.Text = "h";
					buttonTJ.Text = "j";
					buttonTK.Text = "k";
					buttonTL.Text = "l";
					buttonTÖ.Text = "ø";
					buttonTÄ.Text = "æ";

					buttonTY.Text = "z";
					buttonTX.Text = "x";
					buttonTC.Text = "c";
					buttonTV.Text = "v";
					buttonTB.Text = "b";
					buttonTN.Text = "n";
					buttonTM.Text = "m";
					buttonTKomma.Text = ",";
					buttonTPunkt.Text = ".";
					buttonTMinus.Text= "-";
			
					buttonT1.Text = "1";
					buttonT2.Text = "2";
					buttonT3.Text = "3";
					buttonT4.Text = "4";
					buttonT5.Text = "5";
					buttonT6.Text = "6";
					buttonT7.Text = "7";
					buttonT8.Text = "8";
					buttonT9.Text = "9";
					buttonT0.Text = "0";
					// On nb-NO the key right of 0 types "+".
					buttonTß.Text = "+";
					return;

				}
				else if(DB.AktSprache=="en-GB")
				{
					// The en-GB project-name lower layer differs from the general one only in the
					// comma, period and minus keys, which go blank.
					if(labelTitel.Text=="Project Name")
					{
						buttonTA.Text = "a";
						buttonTQ.Text = "q";
						buttonTW.Text = "w";
						buttonTE.Text = "e";
						buttonTR.Text = "r";
						buttonTT.Text = "t";
						buttonTZ.Text = "y";
						buttonTU.Text = "u";
						buttonTI.Text = "i";
						buttonTO.Text = "o";
						buttonTP.Text = "p";
						buttonTÜ.Visible = false;
						buttonTÜ.Text = "";

						buttonTS.Text = "s";
						buttonTD.Text = "d";
						buttonTF.Text = "f";
						buttonTG.Text = "g";
						buttonTH.Text = "h";
						buttonTJ.Text = "j";
						buttonTK.Text = "k";
						buttonTL.Text = "l";
						buttonTÖ.Text = ";";
						buttonTÄ.Text = "'";

						buttonTY.Text = "z";
						buttonTX.Text = "x";
						buttonTC.Text = "c";
						buttonTM.Text = "m";
						buttonTV.Text = "v";
						buttonTB.Text = "b";
						buttonTN.Text = "n";
						buttonTKomma.Text = "";
						buttonTPunkt.Text = "";
						buttonTMinus.Text= "";

						buttonT1.Text = "1";
						buttonT2.Text = "2";
						buttonT3.Text = "3";
						buttonT4.Text = "4";
						buttonT5.Text = "5";
						buttonT6.Text = "6";
						buttonT7.Text = "7";
						buttonT8.Text = "8";
						buttonT9.Text = "9";
						buttonT0.Text = "0";
						buttonTß.Text = "-";
					}
					else
					{
						buttonTA.Text = "a";
						buttonTQ.Text = "q";
						buttonTW.Text = "w";
						buttonTE.Text = "e";
						buttonTR.Text = "r";
						buttonTT.Text = "t";
						buttonTZ.Text = "y";
						buttonTU.Text = "u";
						buttonTI.Text = "i";
						buttonTO.Text = "o";
						buttonTP.Text = "p";
						buttonTÜ.Visible = false;
						buttonTÜ.Text = "";

						buttonTS.Text = "s";
						buttonTD.Text = "d";
						buttonTF.Text = "f";
						buttonTG.Text = "g";
						buttonTH.Text = "h";
						buttonTJ.Text = "j";
						buttonTK.Text = "k";
						buttonTL.Text = "l";
						buttonTÖ.Text = ";";
						buttonTÄ.Text = "'";

						buttonTY.Text = "z";
						buttonTX.Text = "x";
						buttonTC.Text = "c";
						buttonTM.Text = "m";
						buttonTV.Text = "v";
						buttonTB.Text = "b";
						buttonTN.Text = "n";
						buttonTKomma.Text = ",";
						buttonTPunkt.Text = ".";
						buttonTMinus.Text= "/";
			
						buttonT1.Text = "1";
						buttonT2.Text = "2";
						buttonT3.Text = "3";
						buttonT4.Text = "4";
						buttonT5.Text = "5";
						buttonT6.Text = "6";
						buttonT7.Text = "7";
						buttonT8.Text = "8";
						buttonT9.Text = "9";
						buttonT0.Text = "0";
						buttonTß.Text = "-";
					}
					return;

				}
			// Any language other than nb-NO and en-GB falls through to the German layout.
			buttonTA.Text = "a";
			buttonTQ.Text = "q";
			buttonTW.Text = "w";
			buttonTE.Text = "e";
			buttonTR.Text = "r";
			buttonTT.Text = "t";
			buttonTZ.Text = "z";
			buttonTU.Text = "u";
			buttonTI.Text = "i";
			buttonTO.Text = "o";
			buttonTP.Text = "p";

			// Visible is not set on this path, so buttonTÜ keeps whatever an earlier layer left.
			buttonTÜ.Text = "ü";

			buttonTS.Text = "s";
			buttonTD.Text = "d";
			buttonTF.Text = "f";
			buttonTG.Text = "g";
			buttonTH.Text = "h";
			buttonTJ.Text = "j";
			buttonTK.Text = "k";
			buttonTL.Text = "l";
			buttonTÖ.Text = "ö";
			buttonTÄ.Text = "ä";
			
			buttonTY.Text = "y";
			buttonTX.Text = "x";
			buttonTC.Text = "c";
			buttonTM.Text = "m";
			buttonTV.Text = "v";
			buttonTB.Text = "b";
			buttonTN.Text = "n";
			buttonTKomma.Text = ",";
			buttonTPunkt.Text = ".";
			buttonTMinus.Text= "-";
			
			buttonT1.Text = "1";
			buttonT2.Text = "2";
			buttonT3.Text = "3";
			buttonT4.Text = "4";
			buttonT5.Text = "5";
			buttonT6.Text = "6";
			buttonT7.Text = "7";
			buttonT8.Text = "8";
			buttonT9.Text = "9";
			buttonT0.Text = "0";
			buttonTß.Text = "ß";
		}

		/// <summary>
		/// The buttonTA caption decides the direction. "a" means the lower layer is shown, so shift
		/// goes up; anything else goes back down.
		/// </summary>
		private void buttonTShift_Click(object sender, System.EventArgs e)
		{
			if (buttonTA.Text == "a"){ZeigeGroßBuchstaben();}
			else {ZeigeKleinBuchstaben();}
			// Focus goes back to the field so the caret stays where the next key will insert.
			textBoxOut.Focus();
		}

		private void buttonTReturn_Click(object sender, System.EventArgs e)
		{}

		/// <summary>
		/// Clearing the field raises TextChanged, so the list shows all entries for the title
		/// again.
		/// </summary>
		private void button2_Click_1(object sender, System.EventArgs e)
		{textBoxOut.Text = "";}

		/// <summary>
		/// Shows the caret position in a message box, then puts the caret after the second
		/// character. On a field shorter than that, the TextBox puts the caret at the end.
		/// </summary>
		private void button2_Click_2(object sender, System.EventArgs e)
		{
			MessageBox.Show(textBoxOut.SelectionStart.ToString());
			textBoxOut.SelectionStart=2;
		}

		private void textBoxOut_TextChanged(object sender, System.EventArgs e)
		{}

		private void textBoxOut_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		}

		/// <summary>
		/// Stores the text in the history for this title, then closes. A known title/text pair gets
		/// its choice count raised instead of a second row.
		/// </summary>
		private void buttonTOK_Click(object sender, System.EventArgs e)
		{
			textBoxOut.Focus();
			AktText = textBoxOut.Text;
			// Stays 0 until a matching row is found. It works as a flag, not a count.
			int anzTaste=0;

			// The loop does not stop at the first match, so every duplicate row for the pair gets
			// its count raised.
			for (int i=0;i<DB.db.T_TastaturSpeicher.Count;i++)
			{
				// Exact, case-sensitive match on both text and title. "Abc" and "abc" become
				// separate entries.
				if (DB.db.T_TastaturSpeicher[i].S_Text==AktText && DB.db.T_TastaturSpeicher[i].S_Titel==labelTitel.Text)
				{
					anzTaste=1;
					// Example: the first OK of a new text stores count 0, and a second OK with the
					// same text and title raises it to 1.
					DB.db.T_TastaturSpeicher[i].S_AnzahlGewählt=DB.db.T_TastaturSpeicher[i].S_AnzahlGewählt+1;
				}
			}

			// No match: a new row starts with a choice count of 0. An empty text is stored too but
			// never shown, since the list skips empty texts.
			if (anzTaste==0)
			{
				// NewT_TastaturSpeicherRow only creates the typed row. AddT_TastaturSpeicherRow
				// then puts it into the table.
				P.DS.T_TastaturSpeicherRow z = DB.db.T_TastaturSpeicher.NewT_TastaturSpeicherRow();
				z.S_Titel=labelTitel.Text;
				z.S_AnzahlGewählt=0;
				z.S_Text=AktText; 
				DB.db.T_TastaturSpeicher.AddT_TastaturSpeicherRow(z);
			}

			// Persists the table change before the dialog closes.
			DB.SaveConfig();

			// Close makes ShowDialog in TastaturZeigen return, which then returns AktText.
			this.Close();
		
		}

		/// <summary>
		/// Forward delete at the caret. Nothing happens when the caret is at the end of the text.
		/// </summary>
		private void buttonDel_Click(object sender, System.EventArgs e)
		{TasteGedrückt("Del");}

		/// <summary>
		/// Opens a second keyboard seeded with this form's window caption and blocks until it
		/// closes. The result is left in the static AktText.
		/// </summary>
		public void TASobject(ref System.Windows.Forms.ComboBox Wohin)
		{
			TextTas f2=new TextTas();
			AktText = this.Text;
			f2.textBoxOut.Text=this.Text;

			f2.ShowDialog();

			return;
		}

		private void textBoxOutListe_SelectedIndexChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Copies the list's text into the field, which refilters the list through TextChanged.
		/// </summary>
		private void textBoxOutListe_TextChanged(object sender, System.EventArgs e)
		{
			textBoxOut.Text = textBoxOutListe.Text;	
		}

		/// <summary>
		/// Copies the picked entry into the field.
		/// </summary>
		private void textBoxOutListe_SelectedIndexChanged_1(object sender, System.EventArgs e)
		{
			// Clearing the list, including the refill triggered by the assignment below, raises
			// this handler with index -1. The guard ends that call.
			if(textBoxOutListe.SelectedIndex<0){return;}
			// This assignment refilters the list to entries starting with the picked text, so the
			// list shrinks to the pick and its longer variants.
			textBoxOut.Text = textBoxOutListe.Items[textBoxOutListe.SelectedIndex].ToString();  
			textBoxOut.Focus();
			// The caret goes to the end because the Text assignment placed it at the start.
			textBoxOut.SelectionLength = 0;
			textBoxOut.SelectionStart = textBoxOut.Text.Length;

		}

		/// <summary>
		/// After a Yes answer, removes every history row for the current title. Other titles are
		/// kept.
		/// </summary>
		private void bListeLöschen_Click(object sender, System.EventArgs e)
		{
			// The prompt text is fixed German, not a resource.
			DialogResult dr = MessageBox.Show("Möchten sie die Liste entgültig löschen?","Achtung",MessageBoxButtons.YesNo,MessageBoxIcon.Question);

			// Any answer but Yes leaves both the list and the table untouched.
			if(dr   !=   DialogResult.Yes){return;}
			// The list is emptied directly. No refill follows, because the field text is not
			// changed.
			textBoxOutListe.Items.Clear();

			for (int i=0;i<DB.db.T_TastaturSpeicher.Count;i++)
			{
				// Matches on the title only, so rows of this title with empty text are removed
				// too.
				if (DB.db.T_TastaturSpeicher[i].S_Titel==labelTitel.Text)
					DB.db.T_TastaturSpeicher[i].Delete();
					
			}
			// Commits the deletions so the removed rows leave the table before it is saved.
			DB.db.T_TastaturSpeicher.AcceptChanges();
				DB.SaveConfig();

		}

		/// <summary>
		/// Removes the selected entry from the table and rebuilds the list from what remains.
		/// </summary>
		private void bEintragLöschen_Click(object sender, System.EventArgs e)
		{
			// With no selection there is nothing to delete.
			if(textBoxOutListe.SelectedIndex<0){return;}
			// The shown text, together with the title below, identifies the row to remove.
			string löschwort = textBoxOutListe.Items[textBoxOutListe.SelectedIndex].ToString();

			for (int i=0;i<DB.db.T_TastaturSpeicher.Count;i++)
			{
				// break stops at the first match, so only one row per pick is removed, even if the
				// pair is stored twice.
				if (DB.db.T_TastaturSpeicher[i].S_Titel==labelTitel.Text && DB.db.T_TastaturSpeicher[i].S_Text == löschwort)
				{	DB.db.T_TastaturSpeicher[i].Delete();break;}
					
			}
			// Accepting the deletion takes the row out of the table, so no loop meets a deleted row.
			DB.db.T_TastaturSpeicher.AcceptChanges();

			textBoxOutListe.Items.Clear();

			// Sorted was already set by earlier fills, so Add places the entries in sorted order.
			for (int i=0;i<DB.db.T_TastaturSpeicher.Count;i++)
			{
			 
				// The rebuild ignores the current filter. Clearing the field below refills through
				// TextChanged when the field was not already empty.
				if(DB.db.T_TastaturSpeicher[i].S_Titel==labelTitel.Text && DB.db.T_TastaturSpeicher[i].S_Text != "")
					{textBoxOutListe.Items.Add(DB.db.T_TastaturSpeicher[i].S_Text);}	
			}

			textBoxOut.Text = "";
			// Saves after the list is rebuilt. The table change was already accepted above.
			DB.SaveConfig();


		}

		/// <summary>
		/// Every edit, typed or from a key, refilters the history by the trimmed field text.
		/// </summary>
		private void textBoxOut_TextChanged_1(object sender, System.EventArgs e)
		{
			// Trim keeps leading and trailing spaces out of the filter, e.g. " ab " filters the
			// same as "ab".
			festwortspeicherFüllen(textBoxOut.Text.Trim());
		}

	}


}
