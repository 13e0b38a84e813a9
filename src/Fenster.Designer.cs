namespace LannoRia
{
	public partial class Fenster
	{
		private void InitializeComponent()
		{
			this.Stunden = new System.Windows.Forms.TextBox();
			this.Minuten = new System.Windows.Forms.TextBox();
			this.Sekunden = new System.Windows.Forms.TextBox();
			this.ZielTonspuren = new System.Windows.Forms.TextBox();
			this.Ergebnis = new System.Windows.Forms.RichTextBox();
			this.AusgFramerate = new System.Windows.Forms.ComboBox();
			this.ZielFramerate = new System.Windows.Forms.ComboBox();
			this.Zielformat = new System.Windows.Forms.ComboBox();
			this.Zielgroesse = new System.Windows.Forms.ComboBox();
			this.ZielTonart = new System.Windows.Forms.ComboBox();
			this.Logo = new System.Windows.Forms.PictureBox();
			this.label_Stunden = new System.Windows.Forms.Label();
			this.label_AusgFramerate = new System.Windows.Forms.Label();
			this.label_ZielFramerate = new System.Windows.Forms.Label();
			this.label_Zielformat = new System.Windows.Forms.Label();
			this.label_Zielgroesse = new System.Windows.Forms.Label();
			this.label_ZielTonspuren = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.label_Stunden.AutoSize = true;
			this.label_Stunden.Location = new System.Drawing.Point(12, 15);
			this.label_Stunden.Name = "label_Stunden";
			this.label_Stunden.Text = "Spielzeit (h:m:s)";
			this.Stunden.Location = new System.Drawing.Point(130, 12);
			this.Stunden.Name = "Stunden";
			this.Stunden.Size = new System.Drawing.Size(35, 20);
			this.Stunden.Text = "2";
			this.Stunden.TextChanged += new System.EventHandler(this.neue_Spielzeit);
			this.Minuten.Location = new System.Drawing.Point(170, 12);
			this.Minuten.Name = "Minuten";
			this.Minuten.Size = new System.Drawing.Size(35, 20);
			this.Minuten.Text = "0";
			this.Minuten.TextChanged += new System.EventHandler(this.neue_Spielzeit);
			this.Sekunden.Location = new System.Drawing.Point(210, 12);
			this.Sekunden.Name = "Sekunden";
			this.Sekunden.Size = new System.Drawing.Size(35, 20);
			this.Sekunden.Text = "0";
			this.Sekunden.TextChanged += new System.EventHandler(this.neue_Spielzeit);
			this.label_AusgFramerate.AutoSize = true;
			this.label_AusgFramerate.Location = new System.Drawing.Point(12, 45);
			this.label_AusgFramerate.Name = "label_AusgFramerate";
			this.label_AusgFramerate.Text = "Quell-Framerate";
			this.AusgFramerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.AusgFramerate.Items.AddRange(new object[] {"24 fps", "29.97 fps", "25 fps"});
			this.AusgFramerate.Location = new System.Drawing.Point(130, 42);
			this.AusgFramerate.Name = "AusgFramerate";
			this.AusgFramerate.SelectedIndex = 0;
			this.AusgFramerate.SelectedIndexChanged += new System.EventHandler(this.AusgFramerate_SelectedIndexChanged);
			this.label_ZielFramerate.AutoSize = true;
			this.label_ZielFramerate.Location = new System.Drawing.Point(12, 75);
			this.label_ZielFramerate.Name = "label_ZielFramerate";
			this.label_ZielFramerate.Text = "Ziel-Framerate";
			this.ZielFramerate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZielFramerate.Items.AddRange(new object[] {"24 fps", "25 fps"});
			this.ZielFramerate.Location = new System.Drawing.Point(130, 72);
			this.ZielFramerate.Name = "ZielFramerate";
			this.ZielFramerate.SelectedIndex = 1;
			this.ZielFramerate.SelectedIndexChanged += new System.EventHandler(this.ZielFramerate_SelectedIndexChanged);
			this.label_Zielformat.AutoSize = true;
			this.label_Zielformat.Location = new System.Drawing.Point(12, 105);
			this.label_Zielformat.Name = "label_Zielformat";
			this.label_Zielformat.Text = "Zielformat";
			this.Zielformat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Zielformat.Items.AddRange(new object[] {"DVD", "SVCD", "VCD"});
			this.Zielformat.Location = new System.Drawing.Point(130, 102);
			this.Zielformat.Name = "Zielformat";
			this.Zielformat.SelectedIndex = 0;
			this.Zielformat.SelectedIndexChanged += new System.EventHandler(this.Zielformat_SelectedIndexChanged);
			this.label_Zielgroesse.AutoSize = true;
			this.label_Zielgroesse.Location = new System.Drawing.Point(12, 135);
			this.label_Zielgroesse.Name = "label_Zielgroesse";
			this.label_Zielgroesse.Text = "Medium";
			this.Zielgroesse.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.Zielgroesse.Items.AddRange(new object[] {"DVD", "780MB CDR", "700MB CDR", "1400MB CDR"});
			this.Zielgroesse.Location = new System.Drawing.Point(130, 132);
			this.Zielgroesse.Name = "Zielgroesse";
			this.Zielgroesse.SelectedIndex = 0;
			this.Zielgroesse.SelectedIndexChanged += new System.EventHandler(this.Zielgroesse_SelectedIndexChanged);
			this.label_ZielTonspuren.AutoSize = true;
			this.label_ZielTonspuren.Location = new System.Drawing.Point(12, 165);
			this.label_ZielTonspuren.Name = "label_ZielTonspuren";
			this.label_ZielTonspuren.Text = "Ton / Spuren";
			this.ZielTonart.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.ZielTonart.Items.AddRange(new object[] {"AC3", "MP2"});
			this.ZielTonart.Location = new System.Drawing.Point(130, 162);
			this.ZielTonart.Name = "ZielTonart";
			this.ZielTonart.Size = new System.Drawing.Size(75, 21);
			this.ZielTonart.SelectedIndex = 0;
			this.ZielTonart.SelectedIndexChanged += new System.EventHandler(this.ZielTonart_SelectedIndexChanged);
			this.ZielTonspuren.Location = new System.Drawing.Point(210, 162);
			this.ZielTonspuren.Name = "ZielTonspuren";
			this.ZielTonspuren.Size = new System.Drawing.Size(35, 20);
			this.ZielTonspuren.Text = "1";
			this.ZielTonspuren.TextChanged += new System.EventHandler(this.Tonspuren);
			this.Logo.Image = new System.Drawing.Bitmap(typeof(Fenster), "Logo.png");
			this.Logo.Location = new System.Drawing.Point(300, 12);
			this.Logo.Name = "Logo";
			this.Logo.Size = new System.Drawing.Size(64, 64);
			this.Ergebnis.Location = new System.Drawing.Point(12, 195);
			this.Ergebnis.Name = "Ergebnis";
			this.Ergebnis.Size = new System.Drawing.Size(352, 100);
			this.ClientSize = new System.Drawing.Size(376, 307);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
				this.label_Stunden, this.Stunden, this.Minuten, this.Sekunden,
				this.label_AusgFramerate, this.AusgFramerate, this.label_ZielFramerate, this.ZielFramerate,
				this.label_Zielformat, this.Zielformat, this.label_Zielgroesse, this.Zielgroesse,
				this.label_ZielTonspuren, this.ZielTonart, this.ZielTonspuren, this.Logo, this.Ergebnis});
			this.Name = "Fenster";
			this.Text = "Bitrate-Rechner";
			this.Load += new System.EventHandler(this.Fenster_Load);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
