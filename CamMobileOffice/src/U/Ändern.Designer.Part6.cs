/*
 * Finishes one tab page and lays out another's fields and buttons, reading most settings from
 * localized form resources.
 */
using System;
using System.Text;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using NineRays.Windows.Forms.Magnetic;

namespace CamMobileOffice.U 
{
	/// <summary>
	/// Zusammenfassung für Ändern.
	/// </summary>
	public partial class Ändern : System.Windows.Forms.Form
	{
		/// <summary>
		/// Also wires five button clicks and the date picker's ValueChanged to handlers.
		/// </summary>
		private void InitializeComponentPart6()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager( typeof( Ändern ) );
			this.tpUEN13580.AutoScroll = ( ( bool )( resources.GetObject( "tpUEN13580.AutoScroll" ) ) );
			this.tpUEN13580.AutoScrollMargin = ( ( System.Drawing.Size )( resources.GetObject( "tpUEN13580.AutoScrollMargin" ) ) );
			this.tpUEN13580.AutoScrollMinSize = ( ( System.Drawing.Size )( resources.GetObject( "tpUEN13580.AutoScrollMinSize" ) ) );
			this.tpUEN13580.BackColor = System.Drawing.Color.Gainsboro;
			this.tpUEN13580.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "tpUEN13580.BackgroundImage" ) ) );
			this.tpUEN13580.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "tpUEN13580.Dock" ) ) );
			this.tpUEN13580.Enabled = ( ( bool )( resources.GetObject( "tpUEN13580.Enabled" ) ) );
			this.tpUEN13580.Font = ( ( System.Drawing.Font )( resources.GetObject( "tpUEN13580.Font" ) ) );
			this.tpUEN13580.ImageIndex = ( ( int )( resources.GetObject( "tpUEN13580.ImageIndex" ) ) );
			this.tpUEN13580.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "tpUEN13580.ImeMode" ) ) );
			this.tpUEN13580.Location = ( ( System.Drawing.Point )( resources.GetObject( "tpUEN13580.Location" ) ) );
			this.tpUEN13580.Name = "tpUEN13580";
			this.tpUEN13580.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "tpUEN13580.RightToLeft" ) ) );
			this.tpUEN13580.Size = ( ( System.Drawing.Size )( resources.GetObject( "tpUEN13580.Size" ) ) );
			this.tpUEN13580.TabIndex = ( ( int )( resources.GetObject( "tpUEN13580.TabIndex" ) ) );
			this.tpUEN13580.Text = resources.GetString( "tpUEN13580.Text" );
			this.tpUEN13580.ToolTipText = resources.GetString( "tpUEN13580.ToolTipText" );
			this.tpUEN13580.Visible = ( ( bool )( resources.GetObject( "tpUEN13580.Visible" ) ) );
			// 
			// tpUKKSP
			// 
			this.tpUKKSP.AccessibleDescription = resources.GetString( "tpUKKSP.AccessibleDescription" );
			this.tpUKKSP.AccessibleName = resources.GetString( "tpUKKSP.AccessibleName" );
			this.tpUKKSP.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "tpUKKSP.Anchor" ) ) );
			this.tpUKKSP.AutoScroll = ( ( bool )( resources.GetObject( "tpUKKSP.AutoScroll" ) ) );
			this.tpUKKSP.AutoScrollMargin = ( ( System.Drawing.Size )( resources.GetObject( "tpUKKSP.AutoScrollMargin" ) ) );
			this.tpUKKSP.AutoScrollMinSize = ( ( System.Drawing.Size )( resources.GetObject( "tpUKKSP.AutoScrollMinSize" ) ) );
			this.tpUKKSP.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "tpUKKSP.BackgroundImage" ) ) );
			this.tpUKKSP.Controls.Add( this.bGesamteLänge );
			this.tpUKKSP.Controls.Add( this.tbKKSGesamteLänge );
			this.tpUKKSP.Controls.Add( this.lKKSGesamteLänge );
			this.tpUKKSP.Controls.Add( this.bUntersuchteLänge );
			this.tpUKKSP.Controls.Add( this.tbKKSUntersuchteLänge );
			this.tpUKKSP.Controls.Add( this.lKKSUntersuchteLänge );
			this.tpUKKSP.Controls.Add( this.cbKKSPUntersuchungRichtung );
			this.tpUKKSP.Controls.Add( this.lKKSPUntersuchungRichtung );
			this.tpUKKSP.Controls.Add( this.tbKKSPDatumDerUntersuchung );
			this.tpUKKSP.Controls.Add( this.tbKKSPBisPunkt );
			this.tpUKKSP.Controls.Add( this.lKKSPDatumDerUntersuchung );
			this.tpUKKSP.Controls.Add( this.cbKKSPDatumDerUntersuchung );
			this.tpUKKSP.Controls.Add( this.bKKSPBezeichnungVon );
			this.tpUKKSP.Controls.Add( this.bKKSPBezeichnung );
			this.tpUKKSP.Controls.Add( this.tbKKSPVonPunkt );
			this.tpUKKSP.Controls.Add( this.bKKSPBezeichnungBis );
			this.tpUKKSP.Controls.Add( this.lKKSPBezeichnung );
			this.tpUKKSP.Controls.Add( this.lKKSPVonPunkt );
			this.tpUKKSP.Controls.Add( this.lKKSPBisPunkt );
			this.tpUKKSP.Controls.Add( this.tbKKSPBezeichnung );
			this.tpUKKSP.Controls.Add( this.tbKKSPUNummer );
			this.tpUKKSP.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "tpUKKSP.Dock" ) ) );
			this.tpUKKSP.Enabled = ( ( bool )( resources.GetObject( "tpUKKSP.Enabled" ) ) );
			this.tpUKKSP.Font = ( ( System.Drawing.Font )( resources.GetObject( "tpUKKSP.Font" ) ) );
			this.tpUKKSP.ImageIndex = ( ( int )( resources.GetObject( "tpUKKSP.ImageIndex" ) ) );
			this.tpUKKSP.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "tpUKKSP.ImeMode" ) ) );
			this.tpUKKSP.Location = ( ( System.Drawing.Point )( resources.GetObject( "tpUKKSP.Location" ) ) );
			this.tpUKKSP.Name = "tpUKKSP";
			this.tpUKKSP.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "tpUKKSP.RightToLeft" ) ) );
			this.tpUKKSP.Size = ( ( System.Drawing.Size )( resources.GetObject( "tpUKKSP.Size" ) ) );
			this.tpUKKSP.TabIndex = ( ( int )( resources.GetObject( "tpUKKSP.TabIndex" ) ) );
			this.tpUKKSP.Text = resources.GetString( "tpUKKSP.Text" );
			this.tpUKKSP.ToolTipText = resources.GetString( "tpUKKSP.ToolTipText" );
			this.tpUKKSP.Visible = ( ( bool )( resources.GetObject( "tpUKKSP.Visible" ) ) );
			// 
			// bGesamteLänge
			// 
			this.bGesamteLänge.AccessibleDescription = resources.GetString( "bGesamteLänge.AccessibleDescription" );
			this.bGesamteLänge.AccessibleName = resources.GetString( "bGesamteLänge.AccessibleName" );
			this.bGesamteLänge.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "bGesamteLänge.Anchor" ) ) );
			this.bGesamteLänge.BackColor = System.Drawing.Color.Thistle;
			this.bGesamteLänge.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "bGesamteLänge.BackgroundImage" ) ) );
			this.bGesamteLänge.BorderColor = System.Drawing.Color.LightGray;
			this.bGesamteLänge.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bGesamteLänge.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "bGesamteLänge.Dock" ) ) );
			this.bGesamteLänge.Enabled = ( ( bool )( resources.GetObject( "bGesamteLänge.Enabled" ) ) );
			this.bGesamteLänge.Font = ( ( System.Drawing.Font )( resources.GetObject( "bGesamteLänge.Font" ) ) );
			this.bGesamteLänge.HighlightColor = System.Drawing.Color.Silver;
			this.bGesamteLänge.Image = ( ( System.Drawing.Image )( resources.GetObject( "bGesamteLänge.Image" ) ) );
			this.bGesamteLänge.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "bGesamteLänge.ImeMode" ) ) );
			this.bGesamteLänge.Location = ( ( System.Drawing.Point )( resources.GetObject( "bGesamteLänge.Location" ) ) );
			this.bGesamteLänge.Name = "bGesamteLänge";
			this.bGesamteLänge.PressedColor = System.Drawing.Color.LightGray;
			this.bGesamteLänge.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "bGesamteLänge.RightToLeft" ) ) );
			this.bGesamteLänge.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Square;
			this.bGesamteLänge.Size = ( ( System.Drawing.Size )( resources.GetObject( "bGesamteLänge.Size" ) ) );
			this.bGesamteLänge.TabIndex = ( ( int )( resources.GetObject( "bGesamteLänge.TabIndex" ) ) );
			this.bGesamteLänge.Text = resources.GetString( "bGesamteLänge.Text" );
			this.bGesamteLänge.Visible = ( ( bool )( resources.GetObject( "bGesamteLänge.Visible" ) ) );
			this.bGesamteLänge.Click += new System.EventHandler( this.bGesamteLänge_Click );
			// 
			// tbKKSGesamteLänge
			// 
			this.tbKKSGesamteLänge.AccessibleDescription = resources.GetString( "tbKKSGesamteLänge.AccessibleDescription" );
			this.tbKKSGesamteLänge.AccessibleName = resources.GetString( "tbKKSGesamteLänge.AccessibleName" );
			this.tbKKSGesamteLänge.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "tbKKSGesamteLänge.Anchor" ) ) );
			this.tbKKSGesamteLänge.AutoSize = ( ( bool )( resources.GetObject( "tbKKSGesamteLänge.AutoSize" ) ) );
			this.tbKKSGesamteLänge.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "tbKKSGesamteLänge.BackgroundImage" ) ) );
			this.tbKKSGesamteLänge.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tbKKSGesamteLänge.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "tbKKSGesamteLänge.Dock" ) ) );
			this.tbKKSGesamteLänge.Enabled = ( ( bool )( resources.GetObject( "tbKKSGesamteLänge.Enabled" ) ) );
			this.tbKKSGesamteLänge.Font = ( ( System.Drawing.Font )( resources.GetObject( "tbKKSGesamteLänge.Font" ) ) );
			this.tbKKSGesamteLänge.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "tbKKSGesamteLänge.ImeMode" ) ) );
			this.tbKKSGesamteLänge.Location = ( ( System.Drawing.Point )( resources.GetObject( "tbKKSGesamteLänge.Location" ) ) );
			this.tbKKSGesamteLänge.MaxLength = ( ( int )( resources.GetObject( "tbKKSGesamteLänge.MaxLength" ) ) );
			this.tbKKSGesamteLänge.Multiline = ( ( bool )( resources.GetObject( "tbKKSGesamteLänge.Multiline" ) ) );
			this.tbKKSGesamteLänge.Name = "tbKKSGesamteLänge";
			this.tbKKSGesamteLänge.PasswordChar = ( ( char )( resources.GetObject( "tbKKSGesamteLänge.PasswordChar" ) ) );
			this.tbKKSGesamteLänge.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "tbKKSGesamteLänge.RightToLeft" ) ) );
			this.tbKKSGesamteLänge.ScrollBars = ( ( System.Windows.Forms.ScrollBars )( resources.GetObject( "tbKKSGesamteLänge.ScrollBars" ) ) );
			this.tbKKSGesamteLänge.Size = ( ( System.Drawing.Size )( resources.GetObject( "tbKKSGesamteLänge.Size" ) ) );
			this.tbKKSGesamteLänge.TabIndex = ( ( int )( resources.GetObject( "tbKKSGesamteLänge.TabIndex" ) ) );
			this.tbKKSGesamteLänge.Text = resources.GetString( "tbKKSGesamteLänge.Text" );
			this.tbKKSGesamteLänge.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "tbKKSGesamteLänge.TextAlign" ) ) );
			this.tbKKSGesamteLänge.Visible = ( ( bool )( resources.GetObject( "tbKKSGesamteLänge.Visible" ) ) );
			this.tbKKSGesamteLänge.WordWrap = ( ( bool )( resources.GetObject( "tbKKSGesamteLänge.WordWrap" ) ) );
			// 
			// lKKSGesamteLänge
			// 
			this.lKKSGesamteLänge.AccessibleDescription = resources.GetString( "lKKSGesamteLänge.AccessibleDescription" );
			this.lKKSGesamteLänge.AccessibleName = resources.GetString( "lKKSGesamteLänge.AccessibleName" );
			this.lKKSGesamteLänge.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "lKKSGesamteLänge.Anchor" ) ) );
			this.lKKSGesamteLänge.AutoSize = ( ( bool )( resources.GetObject( "lKKSGesamteLänge.AutoSize" ) ) );
			this.lKKSGesamteLänge.BackColor = System.Drawing.Color.Thistle;
			this.lKKSGesamteLänge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lKKSGesamteLänge.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "lKKSGesamteLänge.Dock" ) ) );
			this.lKKSGesamteLänge.Enabled = ( ( bool )( resources.GetObject( "lKKSGesamteLänge.Enabled" ) ) );
			this.lKKSGesamteLänge.Font = ( ( System.Drawing.Font )( resources.GetObject( "lKKSGesamteLänge.Font" ) ) );
			this.lKKSGesamteLänge.ForeColor = System.Drawing.Color.Black;
			this.lKKSGesamteLänge.Image = ( ( System.Drawing.Image )( resources.GetObject( "lKKSGesamteLänge.Image" ) ) );
			this.lKKSGesamteLänge.ImageAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSGesamteLänge.ImageAlign" ) ) );
			this.lKKSGesamteLänge.ImageIndex = ( ( int )( resources.GetObject( "lKKSGesamteLänge.ImageIndex" ) ) );
			this.lKKSGesamteLänge.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "lKKSGesamteLänge.ImeMode" ) ) );
			this.lKKSGesamteLänge.Location = ( ( System.Drawing.Point )( resources.GetObject( "lKKSGesamteLänge.Location" ) ) );
			this.lKKSGesamteLänge.Name = "lKKSGesamteLänge";
			this.lKKSGesamteLänge.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "lKKSGesamteLänge.RightToLeft" ) ) );
			this.lKKSGesamteLänge.Size = ( ( System.Drawing.Size )( resources.GetObject( "lKKSGesamteLänge.Size" ) ) );
			this.lKKSGesamteLänge.TabIndex = ( ( int )( resources.GetObject( "lKKSGesamteLänge.TabIndex" ) ) );
			this.lKKSGesamteLänge.Text = resources.GetString( "lKKSGesamteLänge.Text" );
			this.lKKSGesamteLänge.TextAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSGesamteLänge.TextAlign" ) ) );
			this.lKKSGesamteLänge.Visible = ( ( bool )( resources.GetObject( "lKKSGesamteLänge.Visible" ) ) );
			// 
			// bUntersuchteLänge
			// 
			this.bUntersuchteLänge.AccessibleDescription = resources.GetString( "bUntersuchteLänge.AccessibleDescription" );
			this.bUntersuchteLänge.AccessibleName = resources.GetString( "bUntersuchteLänge.AccessibleName" );
			this.bUntersuchteLänge.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "bUntersuchteLänge.Anchor" ) ) );
			this.bUntersuchteLänge.BackColor = System.Drawing.Color.Thistle;
			this.bUntersuchteLänge.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "bUntersuchteLänge.BackgroundImage" ) ) );
			this.bUntersuchteLänge.BorderColor = System.Drawing.Color.LightGray;
			this.bUntersuchteLänge.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bUntersuchteLänge.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "bUntersuchteLänge.Dock" ) ) );
			this.bUntersuchteLänge.Enabled = ( ( bool )( resources.GetObject( "bUntersuchteLänge.Enabled" ) ) );
			this.bUntersuchteLänge.Font = ( ( System.Drawing.Font )( resources.GetObject( "bUntersuchteLänge.Font" ) ) );
			this.bUntersuchteLänge.HighlightColor = System.Drawing.Color.Silver;
			this.bUntersuchteLänge.Image = ( ( System.Drawing.Image )( resources.GetObject( "bUntersuchteLänge.Image" ) ) );
			this.bUntersuchteLänge.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "bUntersuchteLänge.ImeMode" ) ) );
			this.bUntersuchteLänge.Location = ( ( System.Drawing.Point )( resources.GetObject( "bUntersuchteLänge.Location" ) ) );
			this.bUntersuchteLänge.Name = "bUntersuchteLänge";
			this.bUntersuchteLänge.PressedColor = System.Drawing.Color.LightGray;
			this.bUntersuchteLänge.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "bUntersuchteLänge.RightToLeft" ) ) );
			this.bUntersuchteLänge.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Square;
			this.bUntersuchteLänge.Size = ( ( System.Drawing.Size )( resources.GetObject( "bUntersuchteLänge.Size" ) ) );
			this.bUntersuchteLänge.TabIndex = ( ( int )( resources.GetObject( "bUntersuchteLänge.TabIndex" ) ) );
			this.bUntersuchteLänge.Text = resources.GetString( "bUntersuchteLänge.Text" );
			this.bUntersuchteLänge.Visible = ( ( bool )( resources.GetObject( "bUntersuchteLänge.Visible" ) ) );
			this.bUntersuchteLänge.Click += new System.EventHandler( this.bUntersuchteLänge_Click_1 );
			// 
			// tbKKSUntersuchteLänge
			// 
			this.tbKKSUntersuchteLänge.AccessibleDescription = resources.GetString( "tbKKSUntersuchteLänge.AccessibleDescription" );
			this.tbKKSUntersuchteLänge.AccessibleName = resources.GetString( "tbKKSUntersuchteLänge.AccessibleName" );
			this.tbKKSUntersuchteLänge.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "tbKKSUntersuchteLänge.Anchor" ) ) );
			this.tbKKSUntersuchteLänge.AutoSize = ( ( bool )( resources.GetObject( "tbKKSUntersuchteLänge.AutoSize" ) ) );
			this.tbKKSUntersuchteLänge.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "tbKKSUntersuchteLänge.BackgroundImage" ) ) );
			this.tbKKSUntersuchteLänge.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tbKKSUntersuchteLänge.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "tbKKSUntersuchteLänge.Dock" ) ) );
			this.tbKKSUntersuchteLänge.Enabled = ( ( bool )( resources.GetObject( "tbKKSUntersuchteLänge.Enabled" ) ) );
			this.tbKKSUntersuchteLänge.Font = ( ( System.Drawing.Font )( resources.GetObject( "tbKKSUntersuchteLänge.Font" ) ) );
			this.tbKKSUntersuchteLänge.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "tbKKSUntersuchteLänge.ImeMode" ) ) );
			this.tbKKSUntersuchteLänge.Location = ( ( System.Drawing.Point )( resources.GetObject( "tbKKSUntersuchteLänge.Location" ) ) );
			this.tbKKSUntersuchteLänge.MaxLength = ( ( int )( resources.GetObject( "tbKKSUntersuchteLänge.MaxLength" ) ) );
			this.tbKKSUntersuchteLänge.Multiline = ( ( bool )( resources.GetObject( "tbKKSUntersuchteLänge.Multiline" ) ) );
			this.tbKKSUntersuchteLänge.Name = "tbKKSUntersuchteLänge";
			this.tbKKSUntersuchteLänge.PasswordChar = ( ( char )( resources.GetObject( "tbKKSUntersuchteLänge.PasswordChar" ) ) );
			this.tbKKSUntersuchteLänge.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "tbKKSUntersuchteLänge.RightToLeft" ) ) );
			this.tbKKSUntersuchteLänge.ScrollBars = ( ( System.Windows.Forms.ScrollBars )( resources.GetObject( "tbKKSUntersuchteLänge.ScrollBars" ) ) );
			this.tbKKSUntersuchteLänge.Size = ( ( System.Drawing.Size )( resources.GetObject( "tbKKSUntersuchteLänge.Size" ) ) );
			this.tbKKSUntersuchteLänge.TabIndex = ( ( int )( resources.GetObject( "tbKKSUntersuchteLänge.TabIndex" ) ) );
			this.tbKKSUntersuchteLänge.Text = resources.GetString( "tbKKSUntersuchteLänge.Text" );
			this.tbKKSUntersuchteLänge.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "tbKKSUntersuchteLänge.TextAlign" ) ) );
			this.tbKKSUntersuchteLänge.Visible = ( ( bool )( resources.GetObject( "tbKKSUntersuchteLänge.Visible" ) ) );
			this.tbKKSUntersuchteLänge.WordWrap = ( ( bool )( resources.GetObject( "tbKKSUntersuchteLänge.WordWrap" ) ) );
			// 
			// lKKSUntersuchteLänge
			// 
			this.lKKSUntersuchteLänge.AccessibleDescription = resources.GetString( "lKKSUntersuchteLänge.AccessibleDescription" );
			this.lKKSUntersuchteLänge.AccessibleName = resources.GetString( "lKKSUntersuchteLänge.AccessibleName" );
			this.lKKSUntersuchteLänge.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "lKKSUntersuchteLänge.Anchor" ) ) );
			this.lKKSUntersuchteLänge.AutoSize = ( ( bool )( resources.GetObject( "lKKSUntersuchteLänge.AutoSize" ) ) );
			this.lKKSUntersuchteLänge.BackColor = System.Drawing.Color.Thistle;
			this.lKKSUntersuchteLänge.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lKKSUntersuchteLänge.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "lKKSUntersuchteLänge.Dock" ) ) );
			this.lKKSUntersuchteLänge.Enabled = ( ( bool )( resources.GetObject( "lKKSUntersuchteLänge.Enabled" ) ) );
			this.lKKSUntersuchteLänge.Font = ( ( System.Drawing.Font )( resources.GetObject( "lKKSUntersuchteLänge.Font" ) ) );
			this.lKKSUntersuchteLänge.ForeColor = System.Drawing.Color.Black;
			this.lKKSUntersuchteLänge.Image = ( ( System.Drawing.Image )( resources.GetObject( "lKKSUntersuchteLänge.Image" ) ) );
			this.lKKSUntersuchteLänge.ImageAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSUntersuchteLänge.ImageAlign" ) ) );
			this.lKKSUntersuchteLänge.ImageIndex = ( ( int )( resources.GetObject( "lKKSUntersuchteLänge.ImageIndex" ) ) );
			this.lKKSUntersuchteLänge.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "lKKSUntersuchteLänge.ImeMode" ) ) );
			this.lKKSUntersuchteLänge.Location = ( ( System.Drawing.Point )( resources.GetObject( "lKKSUntersuchteLänge.Location" ) ) );
			this.lKKSUntersuchteLänge.Name = "lKKSUntersuchteLänge";
			this.lKKSUntersuchteLänge.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "lKKSUntersuchteLänge.RightToLeft" ) ) );
			this.lKKSUntersuchteLänge.Size = ( ( System.Drawing.Size )( resources.GetObject( "lKKSUntersuchteLänge.Size" ) ) );
			this.lKKSUntersuchteLänge.TabIndex = ( ( int )( resources.GetObject( "lKKSUntersuchteLänge.TabIndex" ) ) );
			this.lKKSUntersuchteLänge.Text = resources.GetString( "lKKSUntersuchteLänge.Text" );
			this.lKKSUntersuchteLänge.TextAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSUntersuchteLänge.TextAlign" ) ) );
			this.lKKSUntersuchteLänge.Visible = ( ( bool )( resources.GetObject( "lKKSUntersuchteLänge.Visible" ) ) );
			// 
			// cbKKSPUntersuchungRichtung
			// 
			this.cbKKSPUntersuchungRichtung.AccessibleDescription = resources.GetString( "cbKKSPUntersuchungRichtung.AccessibleDescription" );
			this.cbKKSPUntersuchungRichtung.AccessibleName = resources.GetString( "cbKKSPUntersuchungRichtung.AccessibleName" );
			this.cbKKSPUntersuchungRichtung.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "cbKKSPUntersuchungRichtung.Anchor" ) ) );
			this.cbKKSPUntersuchungRichtung.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "cbKKSPUntersuchungRichtung.BackgroundImage" ) ) );
			this.cbKKSPUntersuchungRichtung.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "cbKKSPUntersuchungRichtung.Dock" ) ) );
			this.cbKKSPUntersuchungRichtung.Enabled = ( ( bool )( resources.GetObject( "cbKKSPUntersuchungRichtung.Enabled" ) ) );
			this.cbKKSPUntersuchungRichtung.Font = ( ( System.Drawing.Font )( resources.GetObject( "cbKKSPUntersuchungRichtung.Font" ) ) );
			this.cbKKSPUntersuchungRichtung.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "cbKKSPUntersuchungRichtung.ImeMode" ) ) );
			this.cbKKSPUntersuchungRichtung.IntegralHeight = ( ( bool )( resources.GetObject( "cbKKSPUntersuchungRichtung.IntegralHeight" ) ) );
			this.cbKKSPUntersuchungRichtung.ItemHeight = ( ( int )( resources.GetObject( "cbKKSPUntersuchungRichtung.ItemHeight" ) ) );
			this.cbKKSPUntersuchungRichtung.Location = ( ( System.Drawing.Point )( resources.GetObject( "cbKKSPUntersuchungRichtung.Location" ) ) );
			this.cbKKSPUntersuchungRichtung.MaxDropDownItems = ( ( int )( resources.GetObject( "cbKKSPUntersuchungRichtung.MaxDropDownItems" ) ) );
			this.cbKKSPUntersuchungRichtung.MaxLength = ( ( int )( resources.GetObject( "cbKKSPUntersuchungRichtung.MaxLength" ) ) );
			this.cbKKSPUntersuchungRichtung.Name = "cbKKSPUntersuchungRichtung";
			this.cbKKSPUntersuchungRichtung.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "cbKKSPUntersuchungRichtung.RightToLeft" ) ) );
			this.cbKKSPUntersuchungRichtung.Size = ( ( System.Drawing.Size )( resources.GetObject( "cbKKSPUntersuchungRichtung.Size" ) ) );
			this.cbKKSPUntersuchungRichtung.TabIndex = ( ( int )( resources.GetObject( "cbKKSPUntersuchungRichtung.TabIndex" ) ) );
			this.cbKKSPUntersuchungRichtung.Text = resources.GetString( "cbKKSPUntersuchungRichtung.Text" );
			this.cbKKSPUntersuchungRichtung.Visible = ( ( bool )( resources.GetObject( "cbKKSPUntersuchungRichtung.Visible" ) ) );
			// 
			// lKKSPUntersuchungRichtung
			// 
			this.lKKSPUntersuchungRichtung.AccessibleDescription = resources.GetString( "lKKSPUntersuchungRichtung.AccessibleDescription" );
			this.lKKSPUntersuchungRichtung.AccessibleName = resources.GetString( "lKKSPUntersuchungRichtung.AccessibleName" );
			this.lKKSPUntersuchungRichtung.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "lKKSPUntersuchungRichtung.Anchor" ) ) );
			this.lKKSPUntersuchungRichtung.AutoSize = ( ( bool )( resources.GetObject( "lKKSPUntersuchungRichtung.AutoSize" ) ) );
			this.lKKSPUntersuchungRichtung.BackColor = System.Drawing.Color.Thistle;
			this.lKKSPUntersuchungRichtung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lKKSPUntersuchungRichtung.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "lKKSPUntersuchungRichtung.Dock" ) ) );
			this.lKKSPUntersuchungRichtung.Enabled = ( ( bool )( resources.GetObject( "lKKSPUntersuchungRichtung.Enabled" ) ) );
			this.lKKSPUntersuchungRichtung.Font = ( ( System.Drawing.Font )( resources.GetObject( "lKKSPUntersuchungRichtung.Font" ) ) );
			this.lKKSPUntersuchungRichtung.ForeColor = System.Drawing.Color.Black;
			this.lKKSPUntersuchungRichtung.Image = ( ( System.Drawing.Image )( resources.GetObject( "lKKSPUntersuchungRichtung.Image" ) ) );
			this.lKKSPUntersuchungRichtung.ImageAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSPUntersuchungRichtung.ImageAlign" ) ) );
			this.lKKSPUntersuchungRichtung.ImageIndex = ( ( int )( resources.GetObject( "lKKSPUntersuchungRichtung.ImageIndex" ) ) );
			this.lKKSPUntersuchungRichtung.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "lKKSPUntersuchungRichtung.ImeMode" ) ) );
			this.lKKSPUntersuchungRichtung.Location = ( ( System.Drawing.Point )( resources.GetObject( "lKKSPUntersuchungRichtung.Location" ) ) );
			this.lKKSPUntersuchungRichtung.Name = "lKKSPUntersuchungRichtung";
			this.lKKSPUntersuchungRichtung.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "lKKSPUntersuchungRichtung.RightToLeft" ) ) );
			this.lKKSPUntersuchungRichtung.Size = ( ( System.Drawing.Size )( resources.GetObject( "lKKSPUntersuchungRichtung.Size" ) ) );
			this.lKKSPUntersuchungRichtung.TabIndex = ( ( int )( resources.GetObject( "lKKSPUntersuchungRichtung.TabIndex" ) ) );
			this.lKKSPUntersuchungRichtung.Text = resources.GetString( "lKKSPUntersuchungRichtung.Text" );
			this.lKKSPUntersuchungRichtung.TextAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSPUntersuchungRichtung.TextAlign" ) ) );
			this.lKKSPUntersuchungRichtung.Visible = ( ( bool )( resources.GetObject( "lKKSPUntersuchungRichtung.Visible" ) ) );
			// 
			// tbKKSPDatumDerUntersuchung
			// 
			this.tbKKSPDatumDerUntersuchung.AccessibleDescription = resources.GetString( "tbKKSPDatumDerUntersuchung.AccessibleDescription" );
			this.tbKKSPDatumDerUntersuchung.AccessibleName = resources.GetString( "tbKKSPDatumDerUntersuchung.AccessibleName" );
			this.tbKKSPDatumDerUntersuchung.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Anchor" ) ) );
			this.tbKKSPDatumDerUntersuchung.AutoSize = ( ( bool )( resources.GetObject( "tbKKSPDatumDerUntersuchung.AutoSize" ) ) );
			this.tbKKSPDatumDerUntersuchung.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "tbKKSPDatumDerUntersuchung.BackgroundImage" ) ) );
			this.tbKKSPDatumDerUntersuchung.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Dock" ) ) );
			this.tbKKSPDatumDerUntersuchung.Enabled = ( ( bool )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Enabled" ) ) );
			this.tbKKSPDatumDerUntersuchung.Font = ( ( System.Drawing.Font )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Font" ) ) );
			this.tbKKSPDatumDerUntersuchung.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "tbKKSPDatumDerUntersuchung.ImeMode" ) ) );
			this.tbKKSPDatumDerUntersuchung.Location = ( ( System.Drawing.Point )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Location" ) ) );
			this.tbKKSPDatumDerUntersuchung.MaxLength = ( ( int )( resources.GetObject( "tbKKSPDatumDerUntersuchung.MaxLength" ) ) );
			this.tbKKSPDatumDerUntersuchung.Multiline = ( ( bool )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Multiline" ) ) );
			this.tbKKSPDatumDerUntersuchung.Name = "tbKKSPDatumDerUntersuchung";
			this.tbKKSPDatumDerUntersuchung.PasswordChar = ( ( char )( resources.GetObject( "tbKKSPDatumDerUntersuchung.PasswordChar" ) ) );
			this.tbKKSPDatumDerUntersuchung.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "tbKKSPDatumDerUntersuchung.RightToLeft" ) ) );
			this.tbKKSPDatumDerUntersuchung.ScrollBars = ( ( System.Windows.Forms.ScrollBars )( resources.GetObject( "tbKKSPDatumDerUntersuchung.ScrollBars" ) ) );
			this.tbKKSPDatumDerUntersuchung.Size = ( ( System.Drawing.Size )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Size" ) ) );
			this.tbKKSPDatumDerUntersuchung.TabIndex = ( ( int )( resources.GetObject( "tbKKSPDatumDerUntersuchung.TabIndex" ) ) );
			this.tbKKSPDatumDerUntersuchung.Text = resources.GetString( "tbKKSPDatumDerUntersuchung.Text" );
			this.tbKKSPDatumDerUntersuchung.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "tbKKSPDatumDerUntersuchung.TextAlign" ) ) );
			this.tbKKSPDatumDerUntersuchung.Visible = ( ( bool )( resources.GetObject( "tbKKSPDatumDerUntersuchung.Visible" ) ) );
			this.tbKKSPDatumDerUntersuchung.WordWrap = ( ( bool )( resources.GetObject( "tbKKSPDatumDerUntersuchung.WordWrap" ) ) );
			// 
			// tbKKSPBisPunkt
			// 
			this.tbKKSPBisPunkt.AccessibleDescription = resources.GetString( "tbKKSPBisPunkt.AccessibleDescription" );
			this.tbKKSPBisPunkt.AccessibleName = resources.GetString( "tbKKSPBisPunkt.AccessibleName" );
			this.tbKKSPBisPunkt.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "tbKKSPBisPunkt.Anchor" ) ) );
			this.tbKKSPBisPunkt.AutoSize = ( ( bool )( resources.GetObject( "tbKKSPBisPunkt.AutoSize" ) ) );
			this.tbKKSPBisPunkt.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "tbKKSPBisPunkt.BackgroundImage" ) ) );
			this.tbKKSPBisPunkt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tbKKSPBisPunkt.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "tbKKSPBisPunkt.Dock" ) ) );
			this.tbKKSPBisPunkt.Enabled = ( ( bool )( resources.GetObject( "tbKKSPBisPunkt.Enabled" ) ) );
			this.tbKKSPBisPunkt.Font = ( ( System.Drawing.Font )( resources.GetObject( "tbKKSPBisPunkt.Font" ) ) );
			this.tbKKSPBisPunkt.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "tbKKSPBisPunkt.ImeMode" ) ) );
			this.tbKKSPBisPunkt.Location = ( ( System.Drawing.Point )( resources.GetObject( "tbKKSPBisPunkt.Location" ) ) );
			this.tbKKSPBisPunkt.MaxLength = ( ( int )( resources.GetObject( "tbKKSPBisPunkt.MaxLength" ) ) );
			this.tbKKSPBisPunkt.Multiline = ( ( bool )( resources.GetObject( "tbKKSPBisPunkt.Multiline" ) ) );
			this.tbKKSPBisPunkt.Name = "tbKKSPBisPunkt";
			this.tbKKSPBisPunkt.PasswordChar = ( ( char )( resources.GetObject( "tbKKSPBisPunkt.PasswordChar" ) ) );
			this.tbKKSPBisPunkt.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "tbKKSPBisPunkt.RightToLeft" ) ) );
			this.tbKKSPBisPunkt.ScrollBars = ( ( System.Windows.Forms.ScrollBars )( resources.GetObject( "tbKKSPBisPunkt.ScrollBars" ) ) );
			this.tbKKSPBisPunkt.Size = ( ( System.Drawing.Size )( resources.GetObject( "tbKKSPBisPunkt.Size" ) ) );
			this.tbKKSPBisPunkt.TabIndex = ( ( int )( resources.GetObject( "tbKKSPBisPunkt.TabIndex" ) ) );
			this.tbKKSPBisPunkt.Text = resources.GetString( "tbKKSPBisPunkt.Text" );
			this.tbKKSPBisPunkt.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "tbKKSPBisPunkt.TextAlign" ) ) );
			this.tbKKSPBisPunkt.Visible = ( ( bool )( resources.GetObject( "tbKKSPBisPunkt.Visible" ) ) );
			this.tbKKSPBisPunkt.WordWrap = ( ( bool )( resources.GetObject( "tbKKSPBisPunkt.WordWrap" ) ) );
			// 
			// lKKSPDatumDerUntersuchung
			// 
			this.lKKSPDatumDerUntersuchung.AccessibleDescription = resources.GetString( "lKKSPDatumDerUntersuchung.AccessibleDescription" );
			this.lKKSPDatumDerUntersuchung.AccessibleName = resources.GetString( "lKKSPDatumDerUntersuchung.AccessibleName" );
			this.lKKSPDatumDerUntersuchung.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "lKKSPDatumDerUntersuchung.Anchor" ) ) );
			this.lKKSPDatumDerUntersuchung.AutoSize = ( ( bool )( resources.GetObject( "lKKSPDatumDerUntersuchung.AutoSize" ) ) );
			this.lKKSPDatumDerUntersuchung.BackColor = System.Drawing.Color.Thistle;
			this.lKKSPDatumDerUntersuchung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lKKSPDatumDerUntersuchung.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "lKKSPDatumDerUntersuchung.Dock" ) ) );
			this.lKKSPDatumDerUntersuchung.Enabled = ( ( bool )( resources.GetObject( "lKKSPDatumDerUntersuchung.Enabled" ) ) );
			this.lKKSPDatumDerUntersuchung.Font = ( ( System.Drawing.Font )( resources.GetObject( "lKKSPDatumDerUntersuchung.Font" ) ) );
			this.lKKSPDatumDerUntersuchung.ForeColor = System.Drawing.Color.Black;
			this.lKKSPDatumDerUntersuchung.Image = ( ( System.Drawing.Image )( resources.GetObject( "lKKSPDatumDerUntersuchung.Image" ) ) );
			this.lKKSPDatumDerUntersuchung.ImageAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSPDatumDerUntersuchung.ImageAlign" ) ) );
			this.lKKSPDatumDerUntersuchung.ImageIndex = ( ( int )( resources.GetObject( "lKKSPDatumDerUntersuchung.ImageIndex" ) ) );
			this.lKKSPDatumDerUntersuchung.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "lKKSPDatumDerUntersuchung.ImeMode" ) ) );
			this.lKKSPDatumDerUntersuchung.Location = ( ( System.Drawing.Point )( resources.GetObject( "lKKSPDatumDerUntersuchung.Location" ) ) );
			this.lKKSPDatumDerUntersuchung.Name = "lKKSPDatumDerUntersuchung";
			this.lKKSPDatumDerUntersuchung.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "lKKSPDatumDerUntersuchung.RightToLeft" ) ) );
			this.lKKSPDatumDerUntersuchung.Size = ( ( System.Drawing.Size )( resources.GetObject( "lKKSPDatumDerUntersuchung.Size" ) ) );
			this.lKKSPDatumDerUntersuchung.TabIndex = ( ( int )( resources.GetObject( "lKKSPDatumDerUntersuchung.TabIndex" ) ) );
			this.lKKSPDatumDerUntersuchung.Text = resources.GetString( "lKKSPDatumDerUntersuchung.Text" );
			this.lKKSPDatumDerUntersuchung.TextAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSPDatumDerUntersuchung.TextAlign" ) ) );
			this.lKKSPDatumDerUntersuchung.Visible = ( ( bool )( resources.GetObject( "lKKSPDatumDerUntersuchung.Visible" ) ) );
			// 
			// cbKKSPDatumDerUntersuchung
			// 
			this.cbKKSPDatumDerUntersuchung.AccessibleDescription = resources.GetString( "cbKKSPDatumDerUntersuchung.AccessibleDescription" );
			this.cbKKSPDatumDerUntersuchung.AccessibleName = resources.GetString( "cbKKSPDatumDerUntersuchung.AccessibleName" );
			this.cbKKSPDatumDerUntersuchung.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "cbKKSPDatumDerUntersuchung.Anchor" ) ) );
			this.cbKKSPDatumDerUntersuchung.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "cbKKSPDatumDerUntersuchung.BackgroundImage" ) ) );
			this.cbKKSPDatumDerUntersuchung.CalendarFont = ( ( System.Drawing.Font )( resources.GetObject( "cbKKSPDatumDerUntersuchung.CalendarFont" ) ) );
			this.cbKKSPDatumDerUntersuchung.Cursor = System.Windows.Forms.Cursors.Hand;
			this.cbKKSPDatumDerUntersuchung.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "cbKKSPDatumDerUntersuchung.Dock" ) ) );
			this.cbKKSPDatumDerUntersuchung.DropDownAlign = ( ( System.Windows.Forms.LeftRightAlignment )( resources.GetObject( "cbKKSPDatumDerUntersuchung.DropDownAlign" ) ) );
			this.cbKKSPDatumDerUntersuchung.Enabled = ( ( bool )( resources.GetObject( "cbKKSPDatumDerUntersuchung.Enabled" ) ) );
			this.cbKKSPDatumDerUntersuchung.Font = ( ( System.Drawing.Font )( resources.GetObject( "cbKKSPDatumDerUntersuchung.Font" ) ) );
			this.cbKKSPDatumDerUntersuchung.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.cbKKSPDatumDerUntersuchung.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "cbKKSPDatumDerUntersuchung.ImeMode" ) ) );
			this.cbKKSPDatumDerUntersuchung.Location = ( ( System.Drawing.Point )( resources.GetObject( "cbKKSPDatumDerUntersuchung.Location" ) ) );
			this.cbKKSPDatumDerUntersuchung.MaxDate = new System.DateTime( 3004, 12, 31, 0, 0, 0, 0 );
			this.cbKKSPDatumDerUntersuchung.MinDate = new System.DateTime( 2004, 1, 1, 0, 0, 0, 0 );
			this.cbKKSPDatumDerUntersuchung.Name = "cbKKSPDatumDerUntersuchung";
			this.cbKKSPDatumDerUntersuchung.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "cbKKSPDatumDerUntersuchung.RightToLeft" ) ) );
			this.cbKKSPDatumDerUntersuchung.Size = ( ( System.Drawing.Size )( resources.GetObject( "cbKKSPDatumDerUntersuchung.Size" ) ) );
			this.cbKKSPDatumDerUntersuchung.TabIndex = ( ( int )( resources.GetObject( "cbKKSPDatumDerUntersuchung.TabIndex" ) ) );
			this.cbKKSPDatumDerUntersuchung.Visible = ( ( bool )( resources.GetObject( "cbKKSPDatumDerUntersuchung.Visible" ) ) );
			this.cbKKSPDatumDerUntersuchung.ValueChanged += new System.EventHandler( this.cbKKSPDatumDerUntersuchung_ValueChanged );
			// 
			// bKKSPBezeichnungVon
			// 
			this.bKKSPBezeichnungVon.AccessibleDescription = resources.GetString( "bKKSPBezeichnungVon.AccessibleDescription" );
			this.bKKSPBezeichnungVon.AccessibleName = resources.GetString( "bKKSPBezeichnungVon.AccessibleName" );
			this.bKKSPBezeichnungVon.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "bKKSPBezeichnungVon.Anchor" ) ) );
			this.bKKSPBezeichnungVon.BackColor = System.Drawing.Color.Thistle;
			this.bKKSPBezeichnungVon.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "bKKSPBezeichnungVon.BackgroundImage" ) ) );
			this.bKKSPBezeichnungVon.BorderColor = System.Drawing.Color.LightGray;
			this.bKKSPBezeichnungVon.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bKKSPBezeichnungVon.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "bKKSPBezeichnungVon.Dock" ) ) );
			this.bKKSPBezeichnungVon.Enabled = ( ( bool )( resources.GetObject( "bKKSPBezeichnungVon.Enabled" ) ) );
			this.bKKSPBezeichnungVon.Font = ( ( System.Drawing.Font )( resources.GetObject( "bKKSPBezeichnungVon.Font" ) ) );
			this.bKKSPBezeichnungVon.HighlightColor = System.Drawing.Color.Silver;
			this.bKKSPBezeichnungVon.Image = ( ( System.Drawing.Image )( resources.GetObject( "bKKSPBezeichnungVon.Image" ) ) );
			this.bKKSPBezeichnungVon.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "bKKSPBezeichnungVon.ImeMode" ) ) );
			this.bKKSPBezeichnungVon.Location = ( ( System.Drawing.Point )( resources.GetObject( "bKKSPBezeichnungVon.Location" ) ) );
			this.bKKSPBezeichnungVon.Name = "bKKSPBezeichnungVon";
			this.bKKSPBezeichnungVon.PressedColor = System.Drawing.Color.LightGray;
			this.bKKSPBezeichnungVon.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "bKKSPBezeichnungVon.RightToLeft" ) ) );
			this.bKKSPBezeichnungVon.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Square;
			this.bKKSPBezeichnungVon.Size = ( ( System.Drawing.Size )( resources.GetObject( "bKKSPBezeichnungVon.Size" ) ) );
			this.bKKSPBezeichnungVon.TabIndex = ( ( int )( resources.GetObject( "bKKSPBezeichnungVon.TabIndex" ) ) );
			this.bKKSPBezeichnungVon.Text = resources.GetString( "bKKSPBezeichnungVon.Text" );
			this.bKKSPBezeichnungVon.Visible = ( ( bool )( resources.GetObject( "bKKSPBezeichnungVon.Visible" ) ) );
			this.bKKSPBezeichnungVon.Click += new System.EventHandler( this.bKKSPBezeichnungVon_Click );
			// 
			// bKKSPBezeichnung
			// 
			this.bKKSPBezeichnung.AccessibleDescription = resources.GetString( "bKKSPBezeichnung.AccessibleDescription" );
			this.bKKSPBezeichnung.AccessibleName = resources.GetString( "bKKSPBezeichnung.AccessibleName" );
			this.bKKSPBezeichnung.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "bKKSPBezeichnung.Anchor" ) ) );
			this.bKKSPBezeichnung.BackColor = System.Drawing.Color.Thistle;
			this.bKKSPBezeichnung.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "bKKSPBezeichnung.BackgroundImage" ) ) );
			this.bKKSPBezeichnung.BorderColor = System.Drawing.Color.LightGray;
			this.bKKSPBezeichnung.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bKKSPBezeichnung.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "bKKSPBezeichnung.Dock" ) ) );
			this.bKKSPBezeichnung.Enabled = ( ( bool )( resources.GetObject( "bKKSPBezeichnung.Enabled" ) ) );
			this.bKKSPBezeichnung.Font = ( ( System.Drawing.Font )( resources.GetObject( "bKKSPBezeichnung.Font" ) ) );
			this.bKKSPBezeichnung.HighlightColor = System.Drawing.Color.Silver;
			this.bKKSPBezeichnung.Image = ( ( System.Drawing.Image )( resources.GetObject( "bKKSPBezeichnung.Image" ) ) );
			this.bKKSPBezeichnung.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "bKKSPBezeichnung.ImeMode" ) ) );
			this.bKKSPBezeichnung.Location = ( ( System.Drawing.Point )( resources.GetObject( "bKKSPBezeichnung.Location" ) ) );
			this.bKKSPBezeichnung.Name = "bKKSPBezeichnung";
			this.bKKSPBezeichnung.PressedColor = System.Drawing.Color.LightGray;
			this.bKKSPBezeichnung.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "bKKSPBezeichnung.RightToLeft" ) ) );
			this.bKKSPBezeichnung.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Square;
			this.bKKSPBezeichnung.Size = ( ( System.Drawing.Size )( resources.GetObject( "bKKSPBezeichnung.Size" ) ) );
			this.bKKSPBezeichnung.TabIndex = ( ( int )( resources.GetObject( "bKKSPBezeichnung.TabIndex" ) ) );
			this.bKKSPBezeichnung.Text = resources.GetString( "bKKSPBezeichnung.Text" );
			this.bKKSPBezeichnung.Visible = ( ( bool )( resources.GetObject( "bKKSPBezeichnung.Visible" ) ) );
			this.bKKSPBezeichnung.Click += new System.EventHandler( this.bKKSPBezeichnung_Click );
			// 
			// tbKKSPVonPunkt
			// 
			this.tbKKSPVonPunkt.AccessibleDescription = resources.GetString( "tbKKSPVonPunkt.AccessibleDescription" );
			this.tbKKSPVonPunkt.AccessibleName = resources.GetString( "tbKKSPVonPunkt.AccessibleName" );
			this.tbKKSPVonPunkt.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "tbKKSPVonPunkt.Anchor" ) ) );
			this.tbKKSPVonPunkt.AutoSize = ( ( bool )( resources.GetObject( "tbKKSPVonPunkt.AutoSize" ) ) );
			this.tbKKSPVonPunkt.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "tbKKSPVonPunkt.BackgroundImage" ) ) );
			this.tbKKSPVonPunkt.Cursor = System.Windows.Forms.Cursors.Hand;
			this.tbKKSPVonPunkt.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "tbKKSPVonPunkt.Dock" ) ) );
			this.tbKKSPVonPunkt.Enabled = ( ( bool )( resources.GetObject( "tbKKSPVonPunkt.Enabled" ) ) );
			this.tbKKSPVonPunkt.Font = ( ( System.Drawing.Font )( resources.GetObject( "tbKKSPVonPunkt.Font" ) ) );
			this.tbKKSPVonPunkt.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "tbKKSPVonPunkt.ImeMode" ) ) );
			this.tbKKSPVonPunkt.Location = ( ( System.Drawing.Point )( resources.GetObject( "tbKKSPVonPunkt.Location" ) ) );
			this.tbKKSPVonPunkt.MaxLength = ( ( int )( resources.GetObject( "tbKKSPVonPunkt.MaxLength" ) ) );
			this.tbKKSPVonPunkt.Multiline = ( ( bool )( resources.GetObject( "tbKKSPVonPunkt.Multiline" ) ) );
			this.tbKKSPVonPunkt.Name = "tbKKSPVonPunkt";
			this.tbKKSPVonPunkt.PasswordChar = ( ( char )( resources.GetObject( "tbKKSPVonPunkt.PasswordChar" ) ) );
			this.tbKKSPVonPunkt.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "tbKKSPVonPunkt.RightToLeft" ) ) );
			this.tbKKSPVonPunkt.ScrollBars = ( ( System.Windows.Forms.ScrollBars )( resources.GetObject( "tbKKSPVonPunkt.ScrollBars" ) ) );
			this.tbKKSPVonPunkt.Size = ( ( System.Drawing.Size )( resources.GetObject( "tbKKSPVonPunkt.Size" ) ) );
			this.tbKKSPVonPunkt.TabIndex = ( ( int )( resources.GetObject( "tbKKSPVonPunkt.TabIndex" ) ) );
			this.tbKKSPVonPunkt.Text = resources.GetString( "tbKKSPVonPunkt.Text" );
			this.tbKKSPVonPunkt.TextAlign = ( ( System.Windows.Forms.HorizontalAlignment )( resources.GetObject( "tbKKSPVonPunkt.TextAlign" ) ) );
			this.tbKKSPVonPunkt.Visible = ( ( bool )( resources.GetObject( "tbKKSPVonPunkt.Visible" ) ) );
			this.tbKKSPVonPunkt.WordWrap = ( ( bool )( resources.GetObject( "tbKKSPVonPunkt.WordWrap" ) ) );
			// 
			// bKKSPBezeichnungBis
			// 
			this.bKKSPBezeichnungBis.AccessibleDescription = resources.GetString( "bKKSPBezeichnungBis.AccessibleDescription" );
			this.bKKSPBezeichnungBis.AccessibleName = resources.GetString( "bKKSPBezeichnungBis.AccessibleName" );
			this.bKKSPBezeichnungBis.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "bKKSPBezeichnungBis.Anchor" ) ) );
			this.bKKSPBezeichnungBis.BackColor = System.Drawing.Color.Thistle;
			this.bKKSPBezeichnungBis.BackgroundImage = ( ( System.Drawing.Image )( resources.GetObject( "bKKSPBezeichnungBis.BackgroundImage" ) ) );
			this.bKKSPBezeichnungBis.BorderColor = System.Drawing.Color.LightGray;
			this.bKKSPBezeichnungBis.BorderHighlightColor = System.Drawing.Color.Silver;
			this.bKKSPBezeichnungBis.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "bKKSPBezeichnungBis.Dock" ) ) );
			this.bKKSPBezeichnungBis.Enabled = ( ( bool )( resources.GetObject( "bKKSPBezeichnungBis.Enabled" ) ) );
			this.bKKSPBezeichnungBis.Font = ( ( System.Drawing.Font )( resources.GetObject( "bKKSPBezeichnungBis.Font" ) ) );
			this.bKKSPBezeichnungBis.HighlightColor = System.Drawing.Color.Silver;
			this.bKKSPBezeichnungBis.Image = ( ( System.Drawing.Image )( resources.GetObject( "bKKSPBezeichnungBis.Image" ) ) );
			this.bKKSPBezeichnungBis.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "bKKSPBezeichnungBis.ImeMode" ) ) );
			this.bKKSPBezeichnungBis.Location = ( ( System.Drawing.Point )( resources.GetObject( "bKKSPBezeichnungBis.Location" ) ) );
			this.bKKSPBezeichnungBis.Name = "bKKSPBezeichnungBis";
			this.bKKSPBezeichnungBis.PressedColor = System.Drawing.Color.LightGray;
			this.bKKSPBezeichnungBis.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "bKKSPBezeichnungBis.RightToLeft" ) ) );
			this.bKKSPBezeichnungBis.Shape = NineRays.Windows.Forms.Magnetic.ShapeKinds.Square;
			this.bKKSPBezeichnungBis.Size = ( ( System.Drawing.Size )( resources.GetObject( "bKKSPBezeichnungBis.Size" ) ) );
			this.bKKSPBezeichnungBis.TabIndex = ( ( int )( resources.GetObject( "bKKSPBezeichnungBis.TabIndex" ) ) );
			this.bKKSPBezeichnungBis.Text = resources.GetString( "bKKSPBezeichnungBis.Text" );
			this.bKKSPBezeichnungBis.Visible = ( ( bool )( resources.GetObject( "bKKSPBezeichnungBis.Visible" ) ) );
			this.bKKSPBezeichnungBis.Click += new System.EventHandler( this.bKKSPBezeichnungBis_Click );
			// 
			// lKKSPBezeichnung
			// 
			this.lKKSPBezeichnung.AccessibleDescription = resources.GetString( "lKKSPBezeichnung.AccessibleDescription" );
			this.lKKSPBezeichnung.AccessibleName = resources.GetString( "lKKSPBezeichnung.AccessibleName" );
			this.lKKSPBezeichnung.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "lKKSPBezeichnung.Anchor" ) ) );
			this.lKKSPBezeichnung.AutoSize = ( ( bool )( resources.GetObject( "lKKSPBezeichnung.AutoSize" ) ) );
			this.lKKSPBezeichnung.BackColor = System.Drawing.Color.Thistle;
			this.lKKSPBezeichnung.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lKKSPBezeichnung.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "lKKSPBezeichnung.Dock" ) ) );
			this.lKKSPBezeichnung.Enabled = ( ( bool )( resources.GetObject( "lKKSPBezeichnung.Enabled" ) ) );
			this.lKKSPBezeichnung.Font = ( ( System.Drawing.Font )( resources.GetObject( "lKKSPBezeichnung.Font" ) ) );
			this.lKKSPBezeichnung.ForeColor = System.Drawing.Color.Black;
			this.lKKSPBezeichnung.Image = ( ( System.Drawing.Image )( resources.GetObject( "lKKSPBezeichnung.Image" ) ) );
			this.lKKSPBezeichnung.ImageAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSPBezeichnung.ImageAlign" ) ) );
			this.lKKSPBezeichnung.ImageIndex = ( ( int )( resources.GetObject( "lKKSPBezeichnung.ImageIndex" ) ) );
			this.lKKSPBezeichnung.ImeMode = ( ( System.Windows.Forms.ImeMode )( resources.GetObject( "lKKSPBezeichnung.ImeMode" ) ) );
			this.lKKSPBezeichnung.Location = ( ( System.Drawing.Point )( resources.GetObject( "lKKSPBezeichnung.Location" ) ) );
			this.lKKSPBezeichnung.Name = "lKKSPBezeichnung";
			this.lKKSPBezeichnung.RightToLeft = ( ( System.Windows.Forms.RightToLeft )( resources.GetObject( "lKKSPBezeichnung.RightToLeft" ) ) );
			this.lKKSPBezeichnung.Size = ( ( System.Drawing.Size )( resources.GetObject( "lKKSPBezeichnung.Size" ) ) );
			this.lKKSPBezeichnung.TabIndex = ( ( int )( resources.GetObject( "lKKSPBezeichnung.TabIndex" ) ) );
			this.lKKSPBezeichnung.Text = resources.GetString( "lKKSPBezeichnung.Text" );
			this.lKKSPBezeichnung.TextAlign = ( ( System.Drawing.ContentAlignment )( resources.GetObject( "lKKSPBezeichnung.TextAlign" ) ) );
			this.lKKSPBezeichnung.Visible = ( ( bool )( resources.GetObject( "lKKSPBezeichnung.Visible" ) ) );
			// 
			// lKKSPVonPunkt
			// 
			this.lKKSPVonPunkt.AccessibleDescription = resources.GetString( "lKKSPVonPunkt.AccessibleDescription" );
			this.lKKSPVonPunkt.AccessibleName = resources.GetString( "lKKSPVonPunkt.AccessibleName" );
			this.lKKSPVonPunkt.Anchor = ( ( System.Windows.Forms.AnchorStyles )( resources.GetObject( "lKKSPVonPunkt.Anchor" ) ) );
			this.lKKSPVonPunkt.AutoSize = ( ( bool )( resources.GetObject( "lKKSPVonPunkt.AutoSize" ) ) );
			this.lKKSPVonPunkt.BackColor = System.Drawing.Color.Thistle;
			this.lKKSPVonPunkt.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lKKSPVonPunkt.Dock = ( ( System.Windows.Forms.DockStyle )( resources.GetObject( "lKKSPVonPunkt.Dock" ) ) );
			this.lKKSPVonPunkt.Enabled = ( ( bool )( resources.GetObject( "lKKSPVonPunkt.Enabled" ) ) );
		}
	}
}
