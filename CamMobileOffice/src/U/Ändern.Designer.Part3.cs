/*
 * Sets up form controls from resource values, filling dropdowns and wiring event handlers.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace CamMobileOffice.U
{
	public partial class Ändern : Form
	{
        private void InitializeComponentPart3()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Ändern));
            this.cbMaterialKurzbezeichnung.Items.AddRange(new object[] 
                {
                    resources.GetString("cbMaterialKurzbezeichnung.Items"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items1"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items2"),
                    resources.GetString("cbMaterialKurzbezeichnung.Items3"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items4"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items5"),
                    resources.GetString("cbMaterialKurzbezeichnung.Items6"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items7"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items8"),
                    resources.GetString("cbMaterialKurzbezeichnung.Items9"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items10"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items11"),
                    resources.GetString("cbMaterialKurzbezeichnung.Items12"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items13"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items14"),
                    resources.GetString("cbMaterialKurzbezeichnung.Items15"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items16"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items17"),
                    resources.GetString("cbMaterialKurzbezeichnung.Items18"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items19"), 
                    resources.GetString("cbMaterialKurzbezeichnung.Items20"),
                    resources.GetString("cbMaterialKurzbezeichnung.Items21")
                });
            this.cbMaterialKurzbezeichnung.Location = ((System.Drawing.Point)(resources.GetObject("cbMaterialKurzbezeichnung.Location")));
            this.cbMaterialKurzbezeichnung.MaxDropDownItems = ((int)(resources.GetObject("cbMaterialKurzbezeichnung.MaxDropDownItems")));
            this.cbMaterialKurzbezeichnung.MaxLength = ((int)(resources.GetObject("cbMaterialKurzbezeichnung.MaxLength")));
            this.cbMaterialKurzbezeichnung.Name = "cbMaterialKurzbezeichnung";
            this.cbMaterialKurzbezeichnung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbMaterialKurzbezeichnung.RightToLeft")));
            this.cbMaterialKurzbezeichnung.Size = ((System.Drawing.Size)(resources.GetObject("cbMaterialKurzbezeichnung.Size")));
            this.cbMaterialKurzbezeichnung.TabIndex = ((int)(resources.GetObject("cbMaterialKurzbezeichnung.TabIndex")));
            this.cbMaterialKurzbezeichnung.Text = resources.GetString("cbMaterialKurzbezeichnung.Text");
            this.cbMaterialKurzbezeichnung.Visible = ((bool)(resources.GetObject("cbMaterialKurzbezeichnung.Visible")));
            this.cbMaterialKurzbezeichnung.TextChanged += new System.EventHandler(this.cbMaterialKurzbezeichnung_TextChanged);
            this.cbMaterialKurzbezeichnung.SelectedIndexChanged += new System.EventHandler(this.cbMaterialKurzbezeichnung_SelectedIndexChanged);
            this.lHaltungBis.AccessibleDescription = resources.GetString("lHaltungBis.AccessibleDescription");
            this.lHaltungBis.AccessibleName = resources.GetString("lHaltungBis.AccessibleName");
            this.lHaltungBis.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lHaltungBis.Anchor")));
            this.lHaltungBis.AutoSize = ((bool)(resources.GetObject("lHaltungBis.AutoSize")));
            this.lHaltungBis.BackColor = System.Drawing.Color.Thistle;
            this.lHaltungBis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lHaltungBis.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lHaltungBis.Dock")));
            this.lHaltungBis.Enabled = ((bool)(resources.GetObject("lHaltungBis.Enabled")));
            this.lHaltungBis.Font = ((System.Drawing.Font)(resources.GetObject("lHaltungBis.Font")));
            this.lHaltungBis.ForeColor = System.Drawing.Color.Black;
            this.lHaltungBis.Image = ((System.Drawing.Image)(resources.GetObject("lHaltungBis.Image")));
            this.lHaltungBis.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lHaltungBis.ImageAlign")));
            this.lHaltungBis.ImageIndex = ((int)(resources.GetObject("lHaltungBis.ImageIndex")));
            this.lHaltungBis.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lHaltungBis.ImeMode")));
            this.lHaltungBis.Location = ((System.Drawing.Point)(resources.GetObject("lHaltungBis.Location")));
            this.lHaltungBis.Name = "lHaltungBis";
            this.lHaltungBis.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lHaltungBis.RightToLeft")));
            this.lHaltungBis.Size = ((System.Drawing.Size)(resources.GetObject("lHaltungBis.Size")));
            this.lHaltungBis.TabIndex = ((int)(resources.GetObject("lHaltungBis.TabIndex")));
            this.lHaltungBis.Text = resources.GetString("lHaltungBis.Text");
            this.lHaltungBis.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lHaltungBis.TextAlign")));
            this.lHaltungBis.Visible = ((bool)(resources.GetObject("lHaltungBis.Visible")));
            this.tbHaltungBezeichnung.AccessibleDescription = resources.GetString("tbHaltungBezeichnung.AccessibleDescription");
            this.tbHaltungBezeichnung.AccessibleName = resources.GetString("tbHaltungBezeichnung.AccessibleName");
            this.tbHaltungBezeichnung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbHaltungBezeichnung.Anchor")));
            this.tbHaltungBezeichnung.AutoSize = ((bool)(resources.GetObject("tbHaltungBezeichnung.AutoSize")));
            this.tbHaltungBezeichnung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbHaltungBezeichnung.BackgroundImage")));
            this.tbHaltungBezeichnung.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbHaltungBezeichnung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbHaltungBezeichnung.Dock")));
            this.tbHaltungBezeichnung.Enabled = ((bool)(resources.GetObject("tbHaltungBezeichnung.Enabled")));
            this.tbHaltungBezeichnung.Font = ((System.Drawing.Font)(resources.GetObject("tbHaltungBezeichnung.Font")));
            this.tbHaltungBezeichnung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbHaltungBezeichnung.ImeMode")));
            this.tbHaltungBezeichnung.Location = ((System.Drawing.Point)(resources.GetObject("tbHaltungBezeichnung.Location")));
            this.tbHaltungBezeichnung.MaxLength = ((int)(resources.GetObject("tbHaltungBezeichnung.MaxLength")));
            this.tbHaltungBezeichnung.Multiline = ((bool)(resources.GetObject("tbHaltungBezeichnung.Multiline")));
            this.tbHaltungBezeichnung.Name = "tbHaltungBezeichnung";
            this.tbHaltungBezeichnung.PasswordChar = ((char)(resources.GetObject("tbHaltungBezeichnung.PasswordChar")));
            this.tbHaltungBezeichnung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbHaltungBezeichnung.RightToLeft")));
            this.tbHaltungBezeichnung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbHaltungBezeichnung.ScrollBars")));
            this.tbHaltungBezeichnung.Size = ((System.Drawing.Size)(resources.GetObject("tbHaltungBezeichnung.Size")));
            this.tbHaltungBezeichnung.TabIndex = ((int)(resources.GetObject("tbHaltungBezeichnung.TabIndex")));
            this.tbHaltungBezeichnung.Text = resources.GetString("tbHaltungBezeichnung.Text");
            this.tbHaltungBezeichnung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbHaltungBezeichnung.TextAlign")));
            this.tbHaltungBezeichnung.Visible = ((bool)(resources.GetObject("tbHaltungBezeichnung.Visible")));
            this.tbHaltungBezeichnung.WordWrap = ((bool)(resources.GetObject("tbHaltungBezeichnung.WordWrap")));
            this.lInnenschutzMerkmal123.AccessibleDescription = resources.GetString("lInnenschutzMerkmal123.AccessibleDescription");
            this.lInnenschutzMerkmal123.AccessibleName = resources.GetString("lInnenschutzMerkmal123.AccessibleName");
            this.lInnenschutzMerkmal123.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lInnenschutzMerkmal123.Anchor")));
            this.lInnenschutzMerkmal123.AutoSize = ((bool)(resources.GetObject("lInnenschutzMerkmal123.AutoSize")));
            this.lInnenschutzMerkmal123.BackColor = System.Drawing.Color.Thistle;
            this.lInnenschutzMerkmal123.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lInnenschutzMerkmal123.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lInnenschutzMerkmal123.Dock")));
            this.lInnenschutzMerkmal123.Enabled = ((bool)(resources.GetObject("lInnenschutzMerkmal123.Enabled")));
            this.lInnenschutzMerkmal123.Font = ((System.Drawing.Font)(resources.GetObject("lInnenschutzMerkmal123.Font")));
            this.lInnenschutzMerkmal123.ForeColor = System.Drawing.Color.Black;
            this.lInnenschutzMerkmal123.Image = ((System.Drawing.Image)(resources.GetObject("lInnenschutzMerkmal123.Image")));
            this.lInnenschutzMerkmal123.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lInnenschutzMerkmal123.ImageAlign")));
            this.lInnenschutzMerkmal123.ImageIndex = ((int)(resources.GetObject("lInnenschutzMerkmal123.ImageIndex")));
            this.lInnenschutzMerkmal123.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lInnenschutzMerkmal123.ImeMode")));
            this.lInnenschutzMerkmal123.Location = ((System.Drawing.Point)(resources.GetObject("lInnenschutzMerkmal123.Location")));
            this.lInnenschutzMerkmal123.Name = "lInnenschutzMerkmal123";
            this.lInnenschutzMerkmal123.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lInnenschutzMerkmal123.RightToLeft")));
            this.lInnenschutzMerkmal123.Size = ((System.Drawing.Size)(resources.GetObject("lInnenschutzMerkmal123.Size")));
            this.lInnenschutzMerkmal123.TabIndex = ((int)(resources.GetObject("lInnenschutzMerkmal123.TabIndex")));
            this.lInnenschutzMerkmal123.Text = resources.GetString("lInnenschutzMerkmal123.Text");
            this.lInnenschutzMerkmal123.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lInnenschutzMerkmal123.TextAlign")));
            this.lInnenschutzMerkmal123.Visible = ((bool)(resources.GetObject("lInnenschutzMerkmal123.Visible")));
            this.cbInnenschutzMerkmal3.AccessibleDescription = resources.GetString("cbInnenschutzMerkmal3.AccessibleDescription");
            this.cbInnenschutzMerkmal3.AccessibleName = resources.GetString("cbInnenschutzMerkmal3.AccessibleName");
            this.cbInnenschutzMerkmal3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbInnenschutzMerkmal3.Anchor")));
            this.cbInnenschutzMerkmal3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbInnenschutzMerkmal3.BackgroundImage")));
            this.cbInnenschutzMerkmal3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbInnenschutzMerkmal3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbInnenschutzMerkmal3.Dock")));
            this.cbInnenschutzMerkmal3.DropDownWidth = 260;
            this.cbInnenschutzMerkmal3.Enabled = ((bool)(resources.GetObject("cbInnenschutzMerkmal3.Enabled")));
            this.cbInnenschutzMerkmal3.Font = ((System.Drawing.Font)(resources.GetObject("cbInnenschutzMerkmal3.Font")));
            this.cbInnenschutzMerkmal3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbInnenschutzMerkmal3.ImeMode")));
            this.cbInnenschutzMerkmal3.IntegralHeight = ((bool)(resources.GetObject("cbInnenschutzMerkmal3.IntegralHeight")));
            this.cbInnenschutzMerkmal3.ItemHeight = ((int)(resources.GetObject("cbInnenschutzMerkmal3.ItemHeight")));
            this.cbInnenschutzMerkmal3.Items.AddRange(new object[] 
                {
                    resources.GetString("cbInnenschutzMerkmal3.Items"), 
                    resources.GetString("cbInnenschutzMerkmal3.Items1"), 
                    resources.GetString("cbInnenschutzMerkmal3.Items2"),
                    resources.GetString("cbInnenschutzMerkmal3.Items3")
                });
            this.cbInnenschutzMerkmal3.Location = ((System.Drawing.Point)(resources.GetObject("cbInnenschutzMerkmal3.Location")));
            this.cbInnenschutzMerkmal3.MaxDropDownItems = ((int)(resources.GetObject("cbInnenschutzMerkmal3.MaxDropDownItems")));
            this.cbInnenschutzMerkmal3.MaxLength = ((int)(resources.GetObject("cbInnenschutzMerkmal3.MaxLength")));
            this.cbInnenschutzMerkmal3.Name = "cbInnenschutzMerkmal3";
            this.cbInnenschutzMerkmal3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbInnenschutzMerkmal3.RightToLeft")));
            this.cbInnenschutzMerkmal3.Size = ((System.Drawing.Size)(resources.GetObject("cbInnenschutzMerkmal3.Size")));
            this.cbInnenschutzMerkmal3.TabIndex = ((int)(resources.GetObject("cbInnenschutzMerkmal3.TabIndex")));
            this.cbInnenschutzMerkmal3.Text = resources.GetString("cbInnenschutzMerkmal3.Text");
            this.cbInnenschutzMerkmal3.Visible = ((bool)(resources.GetObject("cbInnenschutzMerkmal3.Visible")));
            this.cbInnenschutzMerkmal3.TextChanged += new System.EventHandler(this.cbInnenschutzMerkmal3_TextChanged);
            this.tbInnenschutzMerkmal1.AccessibleDescription = resources.GetString("tbInnenschutzMerkmal1.AccessibleDescription");
            this.tbInnenschutzMerkmal1.AccessibleName = resources.GetString("tbInnenschutzMerkmal1.AccessibleName");
            this.tbInnenschutzMerkmal1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbInnenschutzMerkmal1.Anchor")));
            this.tbInnenschutzMerkmal1.AutoSize = ((bool)(resources.GetObject("tbInnenschutzMerkmal1.AutoSize")));
            this.tbInnenschutzMerkmal1.BackColor = System.Drawing.SystemColors.Window;
            this.tbInnenschutzMerkmal1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbInnenschutzMerkmal1.BackgroundImage")));
            this.tbInnenschutzMerkmal1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbInnenschutzMerkmal1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbInnenschutzMerkmal1.Dock")));
            this.tbInnenschutzMerkmal1.Enabled = ((bool)(resources.GetObject("tbInnenschutzMerkmal1.Enabled")));
            this.tbInnenschutzMerkmal1.Font = ((System.Drawing.Font)(resources.GetObject("tbInnenschutzMerkmal1.Font")));
            this.tbInnenschutzMerkmal1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbInnenschutzMerkmal1.ImeMode")));
            this.tbInnenschutzMerkmal1.Location = ((System.Drawing.Point)(resources.GetObject("tbInnenschutzMerkmal1.Location")));
            this.tbInnenschutzMerkmal1.MaxLength = ((int)(resources.GetObject("tbInnenschutzMerkmal1.MaxLength")));
            this.tbInnenschutzMerkmal1.Multiline = ((bool)(resources.GetObject("tbInnenschutzMerkmal1.Multiline")));
            this.tbInnenschutzMerkmal1.Name = "tbInnenschutzMerkmal1";
            this.tbInnenschutzMerkmal1.PasswordChar = ((char)(resources.GetObject("tbInnenschutzMerkmal1.PasswordChar")));
            this.tbInnenschutzMerkmal1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbInnenschutzMerkmal1.RightToLeft")));
            this.tbInnenschutzMerkmal1.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbInnenschutzMerkmal1.ScrollBars")));
            this.tbInnenschutzMerkmal1.Size = ((System.Drawing.Size)(resources.GetObject("tbInnenschutzMerkmal1.Size")));
            this.tbInnenschutzMerkmal1.TabIndex = ((int)(resources.GetObject("tbInnenschutzMerkmal1.TabIndex")));
            this.tbInnenschutzMerkmal1.Text = resources.GetString("tbInnenschutzMerkmal1.Text");
            this.tbInnenschutzMerkmal1.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbInnenschutzMerkmal1.TextAlign")));
            this.tbInnenschutzMerkmal1.Visible = ((bool)(resources.GetObject("tbInnenschutzMerkmal1.Visible")));
            this.tbInnenschutzMerkmal1.WordWrap = ((bool)(resources.GetObject("tbInnenschutzMerkmal1.WordWrap")));
            this.cbInnenschutzMerkmal2.AccessibleDescription = resources.GetString("cbInnenschutzMerkmal2.AccessibleDescription");
            this.cbInnenschutzMerkmal2.AccessibleName = resources.GetString("cbInnenschutzMerkmal2.AccessibleName");
            this.cbInnenschutzMerkmal2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbInnenschutzMerkmal2.Anchor")));
            this.cbInnenschutzMerkmal2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbInnenschutzMerkmal2.BackgroundImage")));
            this.cbInnenschutzMerkmal2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbInnenschutzMerkmal2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbInnenschutzMerkmal2.Dock")));
            this.cbInnenschutzMerkmal2.DropDownWidth = 280;
            this.cbInnenschutzMerkmal2.Enabled = ((bool)(resources.GetObject("cbInnenschutzMerkmal2.Enabled")));
            this.cbInnenschutzMerkmal2.Font = ((System.Drawing.Font)(resources.GetObject("cbInnenschutzMerkmal2.Font")));
            this.cbInnenschutzMerkmal2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbInnenschutzMerkmal2.ImeMode")));
            this.cbInnenschutzMerkmal2.IntegralHeight = ((bool)(resources.GetObject("cbInnenschutzMerkmal2.IntegralHeight")));
            this.cbInnenschutzMerkmal2.ItemHeight = ((int)(resources.GetObject("cbInnenschutzMerkmal2.ItemHeight")));
            this.cbInnenschutzMerkmal2.Items.AddRange(new object[] 
                {
                    resources.GetString("cbInnenschutzMerkmal2.Items"), 
                    resources.GetString("cbInnenschutzMerkmal2.Items1"), 
                    resources.GetString("cbInnenschutzMerkmal2.Items2"),
                    resources.GetString("cbInnenschutzMerkmal2.Items3"), 
                    resources.GetString("cbInnenschutzMerkmal2.Items4"), 
                    resources.GetString("cbInnenschutzMerkmal2.Items5")
                });
            this.cbInnenschutzMerkmal2.Location = ((System.Drawing.Point)(resources.GetObject("cbInnenschutzMerkmal2.Location")));
            this.cbInnenschutzMerkmal2.MaxDropDownItems = ((int)(resources.GetObject("cbInnenschutzMerkmal2.MaxDropDownItems")));
            this.cbInnenschutzMerkmal2.MaxLength = ((int)(resources.GetObject("cbInnenschutzMerkmal2.MaxLength")));
            this.cbInnenschutzMerkmal2.Name = "cbInnenschutzMerkmal2";
            this.cbInnenschutzMerkmal2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbInnenschutzMerkmal2.RightToLeft")));
            this.cbInnenschutzMerkmal2.Size = ((System.Drawing.Size)(resources.GetObject("cbInnenschutzMerkmal2.Size")));
            this.cbInnenschutzMerkmal2.TabIndex = ((int)(resources.GetObject("cbInnenschutzMerkmal2.TabIndex")));
            this.cbInnenschutzMerkmal2.Text = resources.GetString("cbInnenschutzMerkmal2.Text");
            this.cbInnenschutzMerkmal2.Visible = ((bool)(resources.GetObject("cbInnenschutzMerkmal2.Visible")));
            this.cbInnenschutzMerkmal2.TextChanged += new System.EventHandler(this.cbInnenschutzMerkmal2_TextChanged);
            this.cbInnenschutzMerkmal1.AccessibleDescription = resources.GetString("cbInnenschutzMerkmal1.AccessibleDescription");
            this.cbInnenschutzMerkmal1.AccessibleName = resources.GetString("cbInnenschutzMerkmal1.AccessibleName");
            this.cbInnenschutzMerkmal1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbInnenschutzMerkmal1.Anchor")));
            this.cbInnenschutzMerkmal1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbInnenschutzMerkmal1.BackgroundImage")));
            this.cbInnenschutzMerkmal1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbInnenschutzMerkmal1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbInnenschutzMerkmal1.Dock")));
            this.cbInnenschutzMerkmal1.DropDownWidth = 300;
            this.cbInnenschutzMerkmal1.Enabled = ((bool)(resources.GetObject("cbInnenschutzMerkmal1.Enabled")));
            this.cbInnenschutzMerkmal1.Font = ((System.Drawing.Font)(resources.GetObject("cbInnenschutzMerkmal1.Font")));
            this.cbInnenschutzMerkmal1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbInnenschutzMerkmal1.ImeMode")));
            this.cbInnenschutzMerkmal1.IntegralHeight = ((bool)(resources.GetObject("cbInnenschutzMerkmal1.IntegralHeight")));
            this.cbInnenschutzMerkmal1.ItemHeight = ((int)(resources.GetObject("cbInnenschutzMerkmal1.ItemHeight")));
            this.cbInnenschutzMerkmal1.Items.AddRange(new object[] 
                {
                    resources.GetString("cbInnenschutzMerkmal1.Items"), 
                    resources.GetString("cbInnenschutzMerkmal1.Items1"), 
                    resources.GetString("cbInnenschutzMerkmal1.Items2")
                });
            this.cbInnenschutzMerkmal1.Location = ((System.Drawing.Point)(resources.GetObject("cbInnenschutzMerkmal1.Location")));
            this.cbInnenschutzMerkmal1.MaxDropDownItems = ((int)(resources.GetObject("cbInnenschutzMerkmal1.MaxDropDownItems")));
            this.cbInnenschutzMerkmal1.MaxLength = ((int)(resources.GetObject("cbInnenschutzMerkmal1.MaxLength")));
            this.cbInnenschutzMerkmal1.Name = "cbInnenschutzMerkmal1";
            this.cbInnenschutzMerkmal1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbInnenschutzMerkmal1.RightToLeft")));
            this.cbInnenschutzMerkmal1.Size = ((System.Drawing.Size)(resources.GetObject("cbInnenschutzMerkmal1.Size")));
            this.cbInnenschutzMerkmal1.TabIndex = ((int)(resources.GetObject("cbInnenschutzMerkmal1.TabIndex")));
            this.cbInnenschutzMerkmal1.Text = resources.GetString("cbInnenschutzMerkmal1.Text");
            this.cbInnenschutzMerkmal1.Visible = ((bool)(resources.GetObject("cbInnenschutzMerkmal1.Visible")));
            this.cbInnenschutzMerkmal1.TextChanged += new System.EventHandler(this.cbInnenschutzMerkmal1_TextChanged);
            this.tbInnenschutzMerkmal3.AccessibleDescription = resources.GetString("tbInnenschutzMerkmal3.AccessibleDescription");
            this.tbInnenschutzMerkmal3.AccessibleName = resources.GetString("tbInnenschutzMerkmal3.AccessibleName");
            this.tbInnenschutzMerkmal3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbInnenschutzMerkmal3.Anchor")));
            this.tbInnenschutzMerkmal3.AutoSize = ((bool)(resources.GetObject("tbInnenschutzMerkmal3.AutoSize")));
            this.tbInnenschutzMerkmal3.BackColor = System.Drawing.SystemColors.Window;
            this.tbInnenschutzMerkmal3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbInnenschutzMerkmal3.BackgroundImage")));
            this.tbInnenschutzMerkmal3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbInnenschutzMerkmal3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbInnenschutzMerkmal3.Dock")));
            this.tbInnenschutzMerkmal3.Enabled = ((bool)(resources.GetObject("tbInnenschutzMerkmal3.Enabled")));
            this.tbInnenschutzMerkmal3.Font = ((System.Drawing.Font)(resources.GetObject("tbInnenschutzMerkmal3.Font")));
            this.tbInnenschutzMerkmal3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbInnenschutzMerkmal3.ImeMode")));
            this.tbInnenschutzMerkmal3.Location = ((System.Drawing.Point)(resources.GetObject("tbInnenschutzMerkmal3.Location")));
            this.tbInnenschutzMerkmal3.MaxLength = ((int)(resources.GetObject("tbInnenschutzMerkmal3.MaxLength")));
            this.tbInnenschutzMerkmal3.Multiline = ((bool)(resources.GetObject("tbInnenschutzMerkmal3.Multiline")));
            this.tbInnenschutzMerkmal3.Name = "tbInnenschutzMerkmal3";
            this.tbInnenschutzMerkmal3.PasswordChar = ((char)(resources.GetObject("tbInnenschutzMerkmal3.PasswordChar")));
            this.tbInnenschutzMerkmal3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbInnenschutzMerkmal3.RightToLeft")));
            this.tbInnenschutzMerkmal3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbInnenschutzMerkmal3.ScrollBars")));
            this.tbInnenschutzMerkmal3.Size = ((System.Drawing.Size)(resources.GetObject("tbInnenschutzMerkmal3.Size")));
            this.tbInnenschutzMerkmal3.TabIndex = ((int)(resources.GetObject("tbInnenschutzMerkmal3.TabIndex")));
            this.tbInnenschutzMerkmal3.Text = resources.GetString("tbInnenschutzMerkmal3.Text");
            this.tbInnenschutzMerkmal3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbInnenschutzMerkmal3.TextAlign")));
            this.tbInnenschutzMerkmal3.Visible = ((bool)(resources.GetObject("tbInnenschutzMerkmal3.Visible")));
            this.tbInnenschutzMerkmal3.WordWrap = ((bool)(resources.GetObject("tbInnenschutzMerkmal3.WordWrap")));
            this.tbInnenschutzMerkmal2.AccessibleDescription = resources.GetString("tbInnenschutzMerkmal2.AccessibleDescription");
            this.tbInnenschutzMerkmal2.AccessibleName = resources.GetString("tbInnenschutzMerkmal2.AccessibleName");
            this.tbInnenschutzMerkmal2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbInnenschutzMerkmal2.Anchor")));
            this.tbInnenschutzMerkmal2.AutoSize = ((bool)(resources.GetObject("tbInnenschutzMerkmal2.AutoSize")));
            this.tbInnenschutzMerkmal2.BackColor = System.Drawing.SystemColors.Window;
            this.tbInnenschutzMerkmal2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbInnenschutzMerkmal2.BackgroundImage")));
            this.tbInnenschutzMerkmal2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbInnenschutzMerkmal2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbInnenschutzMerkmal2.Dock")));
            this.tbInnenschutzMerkmal2.Enabled = ((bool)(resources.GetObject("tbInnenschutzMerkmal2.Enabled")));
            this.tbInnenschutzMerkmal2.Font = ((System.Drawing.Font)(resources.GetObject("tbInnenschutzMerkmal2.Font")));
            this.tbInnenschutzMerkmal2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbInnenschutzMerkmal2.ImeMode")));
            this.tbInnenschutzMerkmal2.Location = ((System.Drawing.Point)(resources.GetObject("tbInnenschutzMerkmal2.Location")));
            this.tbInnenschutzMerkmal2.MaxLength = ((int)(resources.GetObject("tbInnenschutzMerkmal2.MaxLength")));
            this.tbInnenschutzMerkmal2.Multiline = ((bool)(resources.GetObject("tbInnenschutzMerkmal2.Multiline")));
            this.tbInnenschutzMerkmal2.Name = "tbInnenschutzMerkmal2";
            this.tbInnenschutzMerkmal2.PasswordChar = ((char)(resources.GetObject("tbInnenschutzMerkmal2.PasswordChar")));
            this.tbInnenschutzMerkmal2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbInnenschutzMerkmal2.RightToLeft")));
            this.tbInnenschutzMerkmal2.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbInnenschutzMerkmal2.ScrollBars")));
            this.tbInnenschutzMerkmal2.Size = ((System.Drawing.Size)(resources.GetObject("tbInnenschutzMerkmal2.Size")));
            this.tbInnenschutzMerkmal2.TabIndex = ((int)(resources.GetObject("tbInnenschutzMerkmal2.TabIndex")));
            this.tbInnenschutzMerkmal2.Text = resources.GetString("tbInnenschutzMerkmal2.Text");
            this.tbInnenschutzMerkmal2.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbInnenschutzMerkmal2.TextAlign")));
            this.tbInnenschutzMerkmal2.Visible = ((bool)(resources.GetObject("tbInnenschutzMerkmal2.Visible")));
            this.tbInnenschutzMerkmal2.WordWrap = ((bool)(resources.GetObject("tbInnenschutzMerkmal2.WordWrap")));
            this.cbUntersuchungsrichtung.AccessibleDescription = resources.GetString("cbUntersuchungsrichtung.AccessibleDescription");
            this.cbUntersuchungsrichtung.AccessibleName = resources.GetString("cbUntersuchungsrichtung.AccessibleName");
            this.cbUntersuchungsrichtung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbUntersuchungsrichtung.Anchor")));
            this.cbUntersuchungsrichtung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbUntersuchungsrichtung.BackgroundImage")));
            this.cbUntersuchungsrichtung.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbUntersuchungsrichtung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbUntersuchungsrichtung.Dock")));
            this.cbUntersuchungsrichtung.DropDownWidth = 400;
            this.cbUntersuchungsrichtung.Enabled = ((bool)(resources.GetObject("cbUntersuchungsrichtung.Enabled")));
            this.cbUntersuchungsrichtung.Font = ((System.Drawing.Font)(resources.GetObject("cbUntersuchungsrichtung.Font")));
            this.cbUntersuchungsrichtung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbUntersuchungsrichtung.ImeMode")));
            this.cbUntersuchungsrichtung.IntegralHeight = ((bool)(resources.GetObject("cbUntersuchungsrichtung.IntegralHeight")));
            this.cbUntersuchungsrichtung.ItemHeight = ((int)(resources.GetObject("cbUntersuchungsrichtung.ItemHeight")));
            this.cbUntersuchungsrichtung.Items.AddRange(new object[] 
                {
                    resources.GetString("cbUntersuchungsrichtung.Items"),
                    resources.GetString("cbUntersuchungsrichtung.Items1")
                });
            this.cbUntersuchungsrichtung.Location = ((System.Drawing.Point)(resources.GetObject("cbUntersuchungsrichtung.Location")));
            this.cbUntersuchungsrichtung.MaxDropDownItems = ((int)(resources.GetObject("cbUntersuchungsrichtung.MaxDropDownItems")));
            this.cbUntersuchungsrichtung.MaxLength = ((int)(resources.GetObject("cbUntersuchungsrichtung.MaxLength")));
            this.cbUntersuchungsrichtung.Name = "cbUntersuchungsrichtung";
            this.cbUntersuchungsrichtung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbUntersuchungsrichtung.RightToLeft")));
            this.cbUntersuchungsrichtung.Size = ((System.Drawing.Size)(resources.GetObject("cbUntersuchungsrichtung.Size")));
            this.cbUntersuchungsrichtung.TabIndex = ((int)(resources.GetObject("cbUntersuchungsrichtung.TabIndex")));
            this.cbUntersuchungsrichtung.Text = resources.GetString("cbUntersuchungsrichtung.Text");
            this.cbUntersuchungsrichtung.Visible = ((bool)(resources.GetObject("cbUntersuchungsrichtung.Visible")));
            this.cbUntersuchungsrichtung.TextChanged += new System.EventHandler(this.cbUntersuchungsrichtung_TextChanged);
            this.tbUntersuchungsrichtung.AccessibleDescription = resources.GetString("tbUntersuchungsrichtung.AccessibleDescription");
            this.tbUntersuchungsrichtung.AccessibleName = resources.GetString("tbUntersuchungsrichtung.AccessibleName");
            this.tbUntersuchungsrichtung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbUntersuchungsrichtung.Anchor")));
            this.tbUntersuchungsrichtung.AutoSize = ((bool)(resources.GetObject("tbUntersuchungsrichtung.AutoSize")));
            this.tbUntersuchungsrichtung.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbUntersuchungsrichtung.BackgroundImage")));
            this.tbUntersuchungsrichtung.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbUntersuchungsrichtung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbUntersuchungsrichtung.Dock")));
            this.tbUntersuchungsrichtung.Enabled = ((bool)(resources.GetObject("tbUntersuchungsrichtung.Enabled")));
            this.tbUntersuchungsrichtung.Font = ((System.Drawing.Font)(resources.GetObject("tbUntersuchungsrichtung.Font")));
            this.tbUntersuchungsrichtung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbUntersuchungsrichtung.ImeMode")));
            this.tbUntersuchungsrichtung.Location = ((System.Drawing.Point)(resources.GetObject("tbUntersuchungsrichtung.Location")));
            this.tbUntersuchungsrichtung.MaxLength = ((int)(resources.GetObject("tbUntersuchungsrichtung.MaxLength")));
            this.tbUntersuchungsrichtung.Multiline = ((bool)(resources.GetObject("tbUntersuchungsrichtung.Multiline")));
            this.tbUntersuchungsrichtung.Name = "tbUntersuchungsrichtung";
            this.tbUntersuchungsrichtung.PasswordChar = ((char)(resources.GetObject("tbUntersuchungsrichtung.PasswordChar")));
            this.tbUntersuchungsrichtung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbUntersuchungsrichtung.RightToLeft")));
            this.tbUntersuchungsrichtung.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbUntersuchungsrichtung.ScrollBars")));
            this.tbUntersuchungsrichtung.Size = ((System.Drawing.Size)(resources.GetObject("tbUntersuchungsrichtung.Size")));
            this.tbUntersuchungsrichtung.TabIndex = ((int)(resources.GetObject("tbUntersuchungsrichtung.TabIndex")));
            this.tbUntersuchungsrichtung.Text = resources.GetString("tbUntersuchungsrichtung.Text");
            this.tbUntersuchungsrichtung.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbUntersuchungsrichtung.TextAlign")));
            this.tbUntersuchungsrichtung.Visible = ((bool)(resources.GetObject("tbUntersuchungsrichtung.Visible")));
            this.tbUntersuchungsrichtung.WordWrap = ((bool)(resources.GetObject("tbUntersuchungsrichtung.WordWrap")));
            this.tbUntersuchungsrichtung.TextChanged += new System.EventHandler(this.tbUntersuchungsrichtung_TextChanged);
            this.lUntersuchungsrichtung.AccessibleDescription = resources.GetString("lUntersuchungsrichtung.AccessibleDescription");
            this.lUntersuchungsrichtung.AccessibleName = resources.GetString("lUntersuchungsrichtung.AccessibleName");
            this.lUntersuchungsrichtung.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lUntersuchungsrichtung.Anchor")));
            this.lUntersuchungsrichtung.AutoSize = ((bool)(resources.GetObject("lUntersuchungsrichtung.AutoSize")));
            this.lUntersuchungsrichtung.BackColor = System.Drawing.Color.Thistle;
            this.lUntersuchungsrichtung.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lUntersuchungsrichtung.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lUntersuchungsrichtung.Dock")));
            this.lUntersuchungsrichtung.Enabled = ((bool)(resources.GetObject("lUntersuchungsrichtung.Enabled")));
            this.lUntersuchungsrichtung.Font = ((System.Drawing.Font)(resources.GetObject("lUntersuchungsrichtung.Font")));
            this.lUntersuchungsrichtung.ForeColor = System.Drawing.Color.Black;
            this.lUntersuchungsrichtung.Image = ((System.Drawing.Image)(resources.GetObject("lUntersuchungsrichtung.Image")));
            this.lUntersuchungsrichtung.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lUntersuchungsrichtung.ImageAlign")));
            this.lUntersuchungsrichtung.ImageIndex = ((int)(resources.GetObject("lUntersuchungsrichtung.ImageIndex")));
            this.lUntersuchungsrichtung.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lUntersuchungsrichtung.ImeMode")));
            this.lUntersuchungsrichtung.Location = ((System.Drawing.Point)(resources.GetObject("lUntersuchungsrichtung.Location")));
            this.lUntersuchungsrichtung.Name = "lUntersuchungsrichtung";
            this.lUntersuchungsrichtung.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lUntersuchungsrichtung.RightToLeft")));
            this.lUntersuchungsrichtung.Size = ((System.Drawing.Size)(resources.GetObject("lUntersuchungsrichtung.Size")));
            this.lUntersuchungsrichtung.TabIndex = ((int)(resources.GetObject("lUntersuchungsrichtung.TabIndex")));
            this.lUntersuchungsrichtung.Text = resources.GetString("lUntersuchungsrichtung.Text");
            this.lUntersuchungsrichtung.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lUntersuchungsrichtung.TextAlign")));
            this.lUntersuchungsrichtung.Visible = ((bool)(resources.GetObject("lUntersuchungsrichtung.Visible")));
            this.lUntersuchteLänge.AccessibleDescription = resources.GetString("lUntersuchteLänge.AccessibleDescription");
            this.lUntersuchteLänge.AccessibleName = resources.GetString("lUntersuchteLänge.AccessibleName");
            this.lUntersuchteLänge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lUntersuchteLänge.Anchor")));
            this.lUntersuchteLänge.AutoSize = ((bool)(resources.GetObject("lUntersuchteLänge.AutoSize")));
            this.lUntersuchteLänge.BackColor = System.Drawing.Color.Thistle;
            this.lUntersuchteLänge.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lUntersuchteLänge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lUntersuchteLänge.Dock")));
            this.lUntersuchteLänge.Enabled = ((bool)(resources.GetObject("lUntersuchteLänge.Enabled")));
            this.lUntersuchteLänge.Font = ((System.Drawing.Font)(resources.GetObject("lUntersuchteLänge.Font")));
            this.lUntersuchteLänge.ForeColor = System.Drawing.Color.Black;
            this.lUntersuchteLänge.Image = ((System.Drawing.Image)(resources.GetObject("lUntersuchteLänge.Image")));
            this.lUntersuchteLänge.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lUntersuchteLänge.ImageAlign")));
            this.lUntersuchteLänge.ImageIndex = ((int)(resources.GetObject("lUntersuchteLänge.ImageIndex")));
            this.lUntersuchteLänge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lUntersuchteLänge.ImeMode")));
            this.lUntersuchteLänge.Location = ((System.Drawing.Point)(resources.GetObject("lUntersuchteLänge.Location")));
            this.lUntersuchteLänge.Name = "lUntersuchteLänge";
            this.lUntersuchteLänge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lUntersuchteLänge.RightToLeft")));
            this.lUntersuchteLänge.Size = ((System.Drawing.Size)(resources.GetObject("lUntersuchteLänge.Size")));
            this.lUntersuchteLänge.TabIndex = ((int)(resources.GetObject("lUntersuchteLänge.TabIndex")));
            this.lUntersuchteLänge.Text = resources.GetString("lUntersuchteLänge.Text");
            this.lUntersuchteLänge.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lUntersuchteLänge.TextAlign")));
            this.lUntersuchteLänge.Visible = ((bool)(resources.GetObject("lUntersuchteLänge.Visible")));
            this.tbUntersuchteLänge.AccessibleDescription = resources.GetString("tbUntersuchteLänge.AccessibleDescription");
            this.tbUntersuchteLänge.AccessibleName = resources.GetString("tbUntersuchteLänge.AccessibleName");
            this.tbUntersuchteLänge.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbUntersuchteLänge.Anchor")));
            this.tbUntersuchteLänge.AutoSize = ((bool)(resources.GetObject("tbUntersuchteLänge.AutoSize")));
            this.tbUntersuchteLänge.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbUntersuchteLänge.BackgroundImage")));
            this.tbUntersuchteLänge.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.tbUntersuchteLänge.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbUntersuchteLänge.Dock")));
            this.tbUntersuchteLänge.Enabled = ((bool)(resources.GetObject("tbUntersuchteLänge.Enabled")));
            this.tbUntersuchteLänge.Font = ((System.Drawing.Font)(resources.GetObject("tbUntersuchteLänge.Font")));
            this.tbUntersuchteLänge.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbUntersuchteLänge.ImeMode")));
            this.tbUntersuchteLänge.Location = ((System.Drawing.Point)(resources.GetObject("tbUntersuchteLänge.Location")));
            this.tbUntersuchteLänge.MaxLength = ((int)(resources.GetObject("tbUntersuchteLänge.MaxLength")));
            this.tbUntersuchteLänge.Multiline = ((bool)(resources.GetObject("tbUntersuchteLänge.Multiline")));
            this.tbUntersuchteLänge.Name = "tbUntersuchteLänge";
            this.tbUntersuchteLänge.PasswordChar = ((char)(resources.GetObject("tbUntersuchteLänge.PasswordChar")));
            this.tbUntersuchteLänge.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbUntersuchteLänge.RightToLeft")));
            this.tbUntersuchteLänge.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("tbUntersuchteLänge.ScrollBars")));
            this.tbUntersuchteLänge.Size = ((System.Drawing.Size)(resources.GetObject("tbUntersuchteLänge.Size")));
            this.tbUntersuchteLänge.TabIndex = ((int)(resources.GetObject("tbUntersuchteLänge.TabIndex")));
            this.tbUntersuchteLänge.Text = resources.GetString("tbUntersuchteLänge.Text");
            this.tbUntersuchteLänge.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("tbUntersuchteLänge.TextAlign")));
            this.tbUntersuchteLänge.Visible = ((bool)(resources.GetObject("tbUntersuchteLänge.Visible")));
            this.tbUntersuchteLänge.WordWrap = ((bool)(resources.GetObject("tbUntersuchteLänge.WordWrap")));
            this.tbUntersuchteLänge.TextChanged += new System.EventHandler(this.tbUntersuchteLänge_TextChanged);
            this.tpUISYBAU.AccessibleDescription = resources.GetString("tpUISYBAU.AccessibleDescription");
            this.tpUISYBAU.AccessibleName = resources.GetString("tpUISYBAU.AccessibleName");
            this.tpUISYBAU.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tpUISYBAU.Anchor")));
            this.tpUISYBAU.AutoScroll = ((bool)(resources.GetObject("tpUISYBAU.AutoScroll")));
            this.tpUISYBAU.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tpUISYBAU.AutoScrollMargin")));
            this.tpUISYBAU.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tpUISYBAU.AutoScrollMinSize")));
            this.tpUISYBAU.BackColor = System.Drawing.Color.Gainsboro;
            this.tpUISYBAU.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tpUISYBAU.BackgroundImage")));
            this.tpUISYBAU.Controls.Add(this.cbEntwässerungssystem);
            this.tpUISYBAU.Controls.Add(this.label1);
            this.tpUISYBAU.Controls.Add(this.lISYBAUGesamteLänge);
            this.tpUISYBAU.Controls.Add(this.tbISYBAUGesamteLänge);
            this.tpUISYBAU.Controls.Add(this.tbBemerkungIsybau);
            this.tpUISYBAU.Controls.Add(this.lISYBAUUntersuchteLänge);
            this.tpUISYBAU.Controls.Add(this.tbISYBAUUntersuchteLänge);
            this.tpUISYBAU.Controls.Add(this.label2);
            this.tpUISYBAU.Controls.Add(this.tbTagDerUntersuchung);
            this.tpUISYBAU.Controls.Add(this.tbStandort);
            this.tpUISYBAU.Controls.Add(this.cbRichtung);
            this.tpUISYBAU.Controls.Add(this.tbProfilbreiteIsybau);
            this.tpUISYBAU.Controls.Add(this.label4);
            this.tpUISYBAU.Controls.Add(this.label5);
            this.tpUISYBAU.Controls.Add(this.cbUntersuchungsart);
            this.tpUISYBAU.Controls.Add(this.cbInnenschutz3);
            this.tpUISYBAU.Controls.Add(this.tbUntersuchungsart);
            this.tpUISYBAU.Controls.Add(this.lUntersuchungsart);
            this.tpUISYBAU.Controls.Add(this.tbBezeichnungBis);
            this.tpUISYBAU.Controls.Add(this.tbRichtung);
            this.tpUISYBAU.Controls.Add(this.tbProfilhöheIsybau);
            this.tpUISYBAU.Controls.Add(this.label6);
            this.tpUISYBAU.Controls.Add(this.cbInnenschutz2);
            this.tpUISYBAU.Controls.Add(this.label7);
            this.tpUISYBAU.Controls.Add(this.tbProfilartIsybau);
            this.tpUISYBAU.Controls.Add(this.label8);
            this.tpUISYBAU.Controls.Add(this.dtpTagDerUntersuchung);
            this.tpUISYBAU.Controls.Add(this.cbProfilartIsybau);
            this.tpUISYBAU.Controls.Add(this.cbInnenschutz1);
            this.tpUISYBAU.Controls.Add(this.tbInnenschutz2);
            this.tpUISYBAU.Controls.Add(this.lInnenschutz);
            this.tpUISYBAU.Controls.Add(this.tbInnenschutz1);
            this.tpUISYBAU.Controls.Add(this.label9);
            this.tpUISYBAU.Controls.Add(this.tbMaterial);
            this.tpUISYBAU.Controls.Add(this.tbBezeichnungVon);
            this.tpUISYBAU.Controls.Add(this.lBezeichnung);
            this.tpUISYBAU.Controls.Add(this.lBezeichnungVon);
            this.tpUISYBAU.Controls.Add(this.label10);
            this.tpUISYBAU.Controls.Add(this.cbMaterial);
            this.tpUISYBAU.Controls.Add(this.lBezeichnungBis);
            this.tpUISYBAU.Controls.Add(this.tbBezeichnung);
            this.tpUISYBAU.Controls.Add(this.tbInnenschutz3);
            this.tpUISYBAU.Controls.Add(this.tbIYSBAUUNummer);
            this.tpUISYBAU.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tpUISYBAU.Dock")));
            this.tpUISYBAU.Enabled = ((bool)(resources.GetObject("tpUISYBAU.Enabled")));
            this.tpUISYBAU.Font = ((System.Drawing.Font)(resources.GetObject("tpUISYBAU.Font")));
            this.tpUISYBAU.ImageIndex = ((int)(resources.GetObject("tpUISYBAU.ImageIndex")));
            this.tpUISYBAU.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tpUISYBAU.ImeMode")));
            this.tpUISYBAU.Location = ((System.Drawing.Point)(resources.GetObject("tpUISYBAU.Location")));
            this.tpUISYBAU.Name = "tpUISYBAU";
            this.tpUISYBAU.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tpUISYBAU.RightToLeft")));
            this.tpUISYBAU.Size = ((System.Drawing.Size)(resources.GetObject("tpUISYBAU.Size")));
            this.tpUISYBAU.TabIndex = ((int)(resources.GetObject("tpUISYBAU.TabIndex")));
            this.tpUISYBAU.Text = resources.GetString("tpUISYBAU.Text");
            this.tpUISYBAU.ToolTipText = resources.GetString("tpUISYBAU.ToolTipText");
            this.tpUISYBAU.Visible = ((bool)(resources.GetObject("tpUISYBAU.Visible")));
            this.tpUISYBAU.Click += new System.EventHandler(this.tpUISYBAU_Click);
            this.cbEntwässerungssystem.AccessibleDescription = resources.GetString("cbEntwässerungssystem.AccessibleDescription");
            this.cbEntwässerungssystem.AccessibleName = resources.GetString("cbEntwässerungssystem.AccessibleName");
            this.cbEntwässerungssystem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cbEntwässerungssystem.Anchor")));
            this.cbEntwässerungssystem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cbEntwässerungssystem.BackgroundImage")));
            this.cbEntwässerungssystem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cbEntwässerungssystem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cbEntwässerungssystem.Dock")));
            this.cbEntwässerungssystem.DropDownWidth = 390;
            this.cbEntwässerungssystem.Enabled = ((bool)(resources.GetObject("cbEntwässerungssystem.Enabled")));
            this.cbEntwässerungssystem.Font = ((System.Drawing.Font)(resources.GetObject("cbEntwässerungssystem.Font")));
            this.cbEntwässerungssystem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cbEntwässerungssystem.ImeMode")));
            this.cbEntwässerungssystem.IntegralHeight = ((bool)(resources.GetObject("cbEntwässerungssystem.IntegralHeight")));
            this.cbEntwässerungssystem.ItemHeight = ((int)(resources.GetObject("cbEntwässerungssystem.ItemHeight")));
            this.cbEntwässerungssystem.Items.AddRange(new object[] 
                {
                    resources.GetString("cbEntwässerungssystem.Items"), 
                    resources.GetString("cbEntwässerungssystem.Items1"), 
                    resources.GetString("cbEntwässerungssystem.Items2"),
                    resources.GetString("cbEntwässerungssystem.Items3")
                });
            this.cbEntwässerungssystem.Location = ((System.Drawing.Point)(resources.GetObject("cbEntwässerungssystem.Location")));
            this.cbEntwässerungssystem.MaxDropDownItems = ((int)(resources.GetObject("cbEntwässerungssystem.MaxDropDownItems")));
            this.cbEntwässerungssystem.MaxLength = ((int)(resources.GetObject("cbEntwässerungssystem.MaxLength")));
            this.cbEntwässerungssystem.Name = "cbEntwässerungssystem";
            this.cbEntwässerungssystem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cbEntwässerungssystem.RightToLeft")));
            this.cbEntwässerungssystem.Size = ((System.Drawing.Size)(resources.GetObject("cbEntwässerungssystem.Size")));
            this.cbEntwässerungssystem.TabIndex = ((int)(resources.GetObject("cbEntwässerungssystem.TabIndex")));
            this.cbEntwässerungssystem.Text = resources.GetString("cbEntwässerungssystem.Text");
            this.cbEntwässerungssystem.Visible = ((bool)(resources.GetObject("cbEntwässerungssystem.Visible")));
            this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
            this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
        }
    }
}
