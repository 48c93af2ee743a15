/*
 * Shows the rows of the shared table DB.db.T_Schadenskürzel in a read-only, headerless grid and
 * lets the user pick a color for each row. On load, a table style maps three columns (catalog,
 * class, description) onto that table. The class column is drawn by a nested column type that
 * fills each cell with the row's stored ARGB color, or white when none is stored. Releasing the
 * mouse over the grid opens a color dialog seeded with the current row's color; on OK the color is
 * written back as an ARGB integer and DB.SaveConfig is called.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Xml.Serialization;


namespace CamMobileOffice.C
{
	public class Schadensklassen : System.Windows.Forms.Form
	{
        private System.Windows.Forms.ColorDialog colorDialog1;
        private System.ComponentModel.Container components = null;
		public Schadensklassen()
		{
			InitializeComponent();
            InitResource();
		}

        private DataGrid dataGrid1;

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing ); 
		}

		private void InitializeComponent()
		{
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.dataGrid1 = new System.Windows.Forms.DataGrid();            
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGrid1
            // 
            this.dataGrid1.AllowNavigation = false;
            this.dataGrid1.AllowSorting = false;
            this.dataGrid1.CaptionVisible = false;
            this.dataGrid1.ColumnHeadersVisible = false;
            this.dataGrid1.DataMember = "";
            this.dataGrid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.dataGrid1.HeaderForeColor = System.Drawing.SystemColors.ControlText;
            this.dataGrid1.Location = new System.Drawing.Point(0, 0);
            this.dataGrid1.Name = "dataGrid1";
            this.dataGrid1.ParentRowsVisible = false;
            this.dataGrid1.ReadOnly = true;
            this.dataGrid1.RowHeadersVisible = false;
            this.dataGrid1.Size = new System.Drawing.Size(426, 196);
            this.dataGrid1.TabIndex = 1;
            this.dataGrid1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.dataGrid1_MouseUp);            
            // 
            // Schadensklassen
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(426, 196);
            this.Controls.Add(this.dataGrid1);                        
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Schadensklassen";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Schadensklassen";
            this.Load += new System.EventHandler(this.Schadensklassen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid1)).EndInit();
            this.ResumeLayout(false);

		}

        private void InitResource()
        {

        }


        /// <summary>
        /// Assigns the dialog's color to the current row's S_Farbe as soon as the dialog closes,
        /// whatever its result, and does not call DB.SaveConfig.
        /// </summary>
        private void button1_Click(object sender, System.EventArgs e)
        {            
            colorDialog1.ShowDialog();
            DB.db.T_Schadenskürzel[dataGrid1.CurrentRowIndex].S_Farbe = colorDialog1.Color.ToArgb();
        }

        

        private void Schadensklassen_Load(object sender, System.EventArgs e)
        {           

            DataGridTableStyle kürzelStyle = new DataGridTableStyle();
            //Katalog
            kürzelStyle.MappingName = DB.db.T_Schadenskürzel.TableName;
            kürzelStyle.RowHeadersVisible = false;
            kürzelStyle.ColumnHeadersVisible = false;

            DataGridTextBoxColumn Text = new DataGridTextBoxColumn(); 
            Text.HeaderText = "Katalog";
            Text.MappingName = DB.db.T_Schadenskürzel.S_KatalogColumn.ColumnName;
            Text.Width = 100;
            Text.Alignment = System.Windows.Forms.HorizontalAlignment.Center;            
            Text.ReadOnly = true;
            kürzelStyle.GridColumnStyles.Add(Text);

            // Created as ExtDataGridTextBoxColumn so that its Paint override colors this column's
            // cells.
            DataGridTextBoxColumn Klasse = new ExtDataGridTextBoxColumn();            
            Klasse.HeaderText = "Klasse";            
            Klasse.MappingName = DB.db.T_Schadenskürzel.S_KlasseColumn.ColumnName;
            Klasse.Width = 25;
            Klasse.Alignment = System.Windows.Forms.HorizontalAlignment.Center;            
            Klasse.ReadOnly = true;
            kürzelStyle.GridColumnStyles.Add(Klasse);

            //Beschreibung
            DataGridTextBoxColumn Beschreibung = new DataGridTextBoxColumn(); 
            Beschreibung.HeaderText = "Beschreibung";
            Beschreibung.MappingName = DB.db.T_Schadenskürzel.S_BeschreibungColumn.ColumnName;
            // The widths add up to 100 + 25 + 296 = 421 pixels, just inside the 426-pixel client
            // width set in InitializeComponent.
            Beschreibung.Width = 296;
            Beschreibung.Alignment = System.Windows.Forms.HorizontalAlignment.Left;            
            Beschreibung.ReadOnly = true;
            kürzelStyle.GridColumnStyles.Add(Beschreibung);            

            dataGrid1.TableStyles.Add(kürzelStyle);
            dataGrid1.DataSource =  DB.db.T_Schadenskürzel;            

            dataGrid1.ColumnHeadersVisible = false;
            dataGrid1.CaptionVisible = false;
        }

        private class ExtDataGridTextBoxColumn : System.Windows.Forms.DataGridTextBoxColumn            
        {
            /// <summary>
            /// Ignores the incoming brushes: the background comes from the row's S_Farbe, or white
            /// if it is null, and the text is always black. rowNum indexes the table directly,
            /// which matches the grid rows because sorting is disabled.
            /// </summary>
            protected override void Paint(System.Drawing.Graphics g,System.Drawing.Rectangle bounds,System.Windows.Forms.CurrencyManager Source,int rowNum,System.Drawing.Brush foreBrush,System.Drawing.Brush backBrush,bool alignToRight) 
            {
                if(DB.db.T_Schadenskürzel[rowNum].IsS_FarbeNull())
                {
                    backBrush=new System.Drawing.SolidBrush(System.Drawing.Color.White);                    
                }
                else
                {
                    // S_Farbe holds the value of Color.ToArgb(). For example, opaque red is stored
                    // as -65536 (0xFFFF0000) and FromArgb turns it back into red.
                    backBrush=new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(DB.db.T_Schadenskürzel[rowNum].S_Farbe));
                }
                foreBrush=new System.Drawing.SolidBrush(System.Drawing.Color.Black);
                base.Paint(g,bounds,Source,rowNum,backBrush,foreBrush,alignToRight);
            }            
        }
                
        private void button2_Click(object sender, System.EventArgs e)
        {
            DB.SaveConfig();
        }

        private void dataGrid1_CurrentCellChanged(object sender, System.EventArgs e)
        {            
            // CurrentRowIndex is -1 when the grid has no current row, for example when the table
            // is empty.
            if(dataGrid1.CurrentRowIndex < 0)
                return;
            if(DB.db.T_Schadenskürzel[dataGrid1.CurrentRowIndex].IsS_FarbeNull())
                colorDialog1.Color = Color.White;
            else
                colorDialog1.Color = Color.FromArgb(DB.db.T_Schadenskürzel[dataGrid1.CurrentRowIndex].S_Farbe);
            DialogResult dr =  colorDialog1.ShowDialog();
            if(dr == DialogResult.OK)
            {
                DB.db.T_Schadenskürzel[dataGrid1.CurrentRowIndex].S_Farbe = colorDialog1.Color.ToArgb();
                DB.SaveConfig();
            }                        
        }        

        private void dataGrid1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {            
            // Same steps as dataGrid1_CurrentCellChanged. This is the handler that
            // InitializeComponent attaches to the grid.
            if(dataGrid1.CurrentRowIndex < 0)
                return;
            // Seeds the dialog with the stored color so the current choice is preselected; a null
            // color starts as white.
            if(DB.db.T_Schadenskürzel[dataGrid1.CurrentRowIndex].IsS_FarbeNull())
                colorDialog1.Color = Color.White;
            else
                colorDialog1.Color = Color.FromArgb(DB.db.T_Schadenskürzel[dataGrid1.CurrentRowIndex].S_Farbe);
            DialogResult dr =  colorDialog1.ShowDialog();
            if(dr == DialogResult.OK)
            {
                // Only OK writes the color and saves it. Cancel leaves the row unchanged.
                DB.db.T_Schadenskürzel[dataGrid1.CurrentRowIndex].S_Farbe = colorDialog1.Color.ToArgb();
                DB.SaveConfig();
            }
        }
        
	}
}
