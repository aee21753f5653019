namespace TimeSeriesDataEditor
{
    partial class CustomTrackBar
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.DataGridView dataGridViewDelimited;
        private System.Windows.Forms.PictureBox DrawingPane;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dataGridViewDelimited = new System.Windows.Forms.DataGridView();
            this.DrawingPane = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDelimited)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrawingPane)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridViewDelimited
            // 
            this.dataGridViewDelimited.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewDelimited.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridViewDelimited.Location = new System.Drawing.Point(0, 0);
            this.dataGridViewDelimited.Name = "dataGridViewDelimited";
            this.dataGridViewDelimited.Size = new System.Drawing.Size(730, 485);
            this.dataGridViewDelimited.TabIndex = 0;
            this.dataGridViewDelimited.VirtualMode = true;
            // 
            // DrawingPane
            // 
            this.DrawingPane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DrawingPane.Location = new System.Drawing.Point(0, 0);
            this.DrawingPane.Name = "DrawingPane";
            this.DrawingPane.Size = new System.Drawing.Size(730, 485);
            this.DrawingPane.TabIndex = 1;
            this.DrawingPane.TabStop = false;
            // 
            // CustomTrackBar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoScrollMargin = new System.Drawing.Size(100, 100);
            this.AutoScrollMinSize = new System.Drawing.Size(100, 100);
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.dataGridViewDelimited);
            this.Controls.Add(this.DrawingPane);
            this.Name = "CustomTrackBar";
            this.Size = new System.Drawing.Size(730, 485);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.CustomTrackBar_MouseWheel);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDelimited)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DrawingPane)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
