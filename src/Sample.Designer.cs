namespace IsoLinesWithKriging
{
    partial class Sample
    {
        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(640, 480);
            this.DoubleBuffered = true;
            this.Name = "Sample";
            this.ResizeRedraw = true;
            this.Text = "Iso lines with kriging";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Sample_Paint);
            this.ResumeLayout(false);
        }
    }
}
