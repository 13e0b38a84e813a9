/*
 * Works out the average video bitrate that fits a film of a given running time onto a chosen
 * medium, and shows it with the audio rate per track in the Ergebnis box. Every change handler
 * ends by calling Rechnen, so the result always follows the current inputs. Some handlers first
 * force other combo boxes to fit the chosen format. Rechnen reads the text boxes and combo indices
 * and subtracts the audio share from the medium's per-second budget. It then caps the video rate
 * per format and picks a message and background colour.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LannoRia
{
	public partial class Fenster : System.Windows.Forms.Form
	{
		//Steuerelemente
		private System.Windows.Forms.TextBox Stunden;
		private System.Windows.Forms.Label label_Stunden;
		private System.Windows.Forms.TextBox Minuten;
		private System.Windows.Forms.TextBox Sekunden;
		private System.Windows.Forms.RichTextBox Ergebnis;
		private System.Windows.Forms.TextBox ZielTonspuren;
		private System.Windows.Forms.Label label_ZielTonspuren;
		private System.Windows.Forms.ComboBox AusgFramerate;
		private System.Windows.Forms.Label label_AusgFramerate;
		private System.Windows.Forms.ComboBox Zielformat;
		private System.Windows.Forms.Label label_Zielformat;
		private System.Windows.Forms.ComboBox Zielgroesse;
		private System.Windows.Forms.Label label_Zielgroesse;
		private System.Windows.Forms.ComboBox ZielTonart;
		private System.Windows.Forms.ComboBox ZielFramerate;
		private System.Windows.Forms.Label label_ZielFramerate;
		private System.Windows.Forms.PictureBox Logo;

		/// <summary>
		/// Holds designer-created components; Dispose releases it only when called with disposing
		/// true, before the base form cleans up.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Fenster()
		{
			InitializeComponent();
		}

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
		

		// Der Haupteinstiegspunkt für die Anwendung.
		static void Main() 
		{
			// Runs the message loop until this form closes; all later work happens in the event
			// handlers.
			Application.Run(new Fenster());
		}

		private void Fenster_Load(object sender, System.EventArgs e)
		{
		}
		
		private void neue_Spielzeit(object sender, System.EventArgs e)
		{
			Rechnen();
		}

		private void Tonspuren(object sender, System.EventArgs e)
		{
			// For format index 2 the track count is forced to 1 before recomputing; Rechnen writes
			// "1" again for that format at its end.
			if (Zielformat.SelectedIndex==2) ZielTonspuren.Text="1";
			Rechnen();
		}

		private void AusgFramerate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Rechnen();
		}

		private void Zielformat_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Setting SelectedIndex on another combo box can raise that box's own change handler
			// when the index differs, so one user change may run Rechnen more than once.
			if (Zielformat.SelectedIndex==0) {ZielTonart.SelectedIndex=0; Zielgroesse.SelectedIndex=0;} // DVD-PAL wird sofort festgelegt
			else {ZielTonart.SelectedIndex=1;}
			Rechnen();
		}

		private void Zielgroesse_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Format 0 only allows medium size 0.
			if (Zielformat.SelectedIndex==0) {Zielgroesse.SelectedIndex=0;} // DVD-PAL wird sofort festgelegt
			Rechnen();
		}

		private void ZielTonart_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The sound type can only be chosen freely for format 0; any other format forces index
			// 1.
			if (Zielformat.SelectedIndex!=0) {ZielTonart.SelectedIndex=1;}
			Rechnen();
		}

		private void ZielFramerate_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			Rechnen();
		}

		public void Rechnen()
		{
			// Defaults of 1 stay in effect for any field the try block fails to parse.
			Double Film_Stunden=1;
			Double Film_Minuten=1;
			Double Film_Sekunden=1;
			Double Laufzeit_in_Sekunden;
			Double Ziel_Tonspuren=1;
			Double Audiogroesse=128;
			Double Mediumgroesse=35938304;
			Double bitrate;
			Double eingabe_framerate,ausgabe_framerate;

			eingabe_framerate=24;
			ausgabe_framerate=25;
			/* einlesen der Eingabewerte */
			try
			{
				Film_Stunden = Convert.ToDouble(Stunden.Text);
				Film_Minuten = Convert.ToDouble(Minuten.Text);
				Film_Sekunden = Convert.ToDouble(Sekunden.Text);
				// On a parse error, fields read before the bad one keep their parsed values and
				// the rest stay at 1. This pass computes with those values; only the boxes are
				// reset: the running time to 0, a bad track count to 1.
				Ziel_Tonspuren = Convert.ToInt32(ZielTonspuren.Text);

			}
			catch(System.FormatException)
			{
				MessageBox.Show ("Inserire solo cifre                                              .","Errore      ");
				if (!Int32.TryParse(ZielTonspuren.Text, out _)) ZielTonspuren.Text="1";

				Stunden.Text="0";
				Minuten.Text="0";
				Sekunden.Text="0";
			}
			catch(System.OverflowException)
			{
				MessageBox.Show ("inserire solo cifre  ","        ");
				if (!Int32.TryParse(ZielTonspuren.Text, out _)) ZielTonspuren.Text="1";
				Stunden.Text="0";
				Minuten.Text="0";
				Sekunden.Text="0";
			}		
		
			// For format 1 more than two tracks are cut back to two, in the box and in this pass's
			// calculation.
			if ((Ziel_Tonspuren>2)&&(Zielformat.SelectedIndex==1))
			{
				ZielTonspuren.Text="2"; //SVCD hat nur max. 2 Kanäle
				Ziel_Tonspuren=2;				
			}
			
			// An index outside 0 to 3, such as -1 with nothing selected, keeps the initial DVD
			// size.
			switch (Zielgroesse.SelectedIndex)
			{
				case 0:Mediumgroesse = 35938304; break; //DVD-PAL
				case 1:Mediumgroesse = 6430720; break; // 780MB CDR
				case 2:Mediumgroesse = 5939200; break; // 700MB CDR
				case 3:Mediumgroesse = 12861440; break; // 1400MB CDR
			}

			//eingestellte Framerate auslesen
			switch (AusgFramerate.SelectedIndex)
			{
				case 0:eingabe_framerate=24; break;
				// NTSC rate, about 29.97 frames per second.
				case 1:eingabe_framerate=30000.0/1001; break;
				case 2:eingabe_framerate=25; break;
			}

			//Zielframerate auslesen
			switch (ZielFramerate.SelectedIndex)
			{
				case 0:ausgabe_framerate=24; break;
				case 1:ausgabe_framerate=25; break;
			}

			//Audiogrößen auswählen
			if ((ZielTonart.SelectedIndex==0)&&(Zielgroesse.SelectedIndex==0)) Audiogroesse=384; /* 384kbps */
			else if ((ZielTonart.SelectedIndex==1)&&(Zielgroesse.SelectedIndex==0)) Audiogroesse=224; /* 224kbps */
			else Audiogroesse=128;


			// Example: 1:30:00 with source index 0 (24) and target index 1 (25) gives 5400 * 24 /
			// 25 = 5184 seconds. Medium index 0 then yields 35938304 / 5184 ≈ 6932.54 KBit/s
			// before audio.
			Laufzeit_in_Sekunden=Film_Stunden*3600+Film_Minuten*60+Film_Sekunden;
			Laufzeit_in_Sekunden=Laufzeit_in_Sekunden*eingabe_framerate/ausgabe_framerate;
			// A zero running time would make the division below infinite, so it is treated as one
			// second.
			if (Laufzeit_in_Sekunden==0) {Laufzeit_in_Sekunden=1;}

			bitrate=Mediumgroesse/Laufzeit_in_Sekunden;

			// Higher audio rates are granted only if the budget left after reserving 224 or 448
			// per track stays above the format's threshold. Continuing the example with format 0,
			// sound type 0 and one track: 6932.54 - 448 > 2500, so audio becomes 448.
			if ((bitrate-224*Ziel_Tonspuren)>1150 && Zielformat.SelectedIndex==2) Audiogroesse=224;
			if ((bitrate-224*Ziel_Tonspuren)>1900 && Zielformat.SelectedIndex==1) Audiogroesse=224;
			if ((bitrate-448*Ziel_Tonspuren)>2500 && Zielformat.SelectedIndex==0)
			{
				if (ZielTonart.SelectedIndex==0) Audiogroesse=448;
				if (ZielTonart.SelectedIndex!=0) Audiogroesse=224;
			}

			// Example: (6932.54 - 448) * 1.024 ≈ 6640.17, below the format 0 cap of 8000.
			bitrate=bitrate-Audiogroesse*Ziel_Tonspuren;
			bitrate=bitrate*1.024;

			// Caps apply before rounding; a negative rate passes through unchanged and is reported
			// below.
			switch (Zielformat.SelectedIndex)
			{
				case 0: 		
				if (bitrate>8000) bitrate=8000;
				break;
				case 1:
				if (bitrate>2600) bitrate=2600;
				break;
				case 2:
				if (bitrate>1150) bitrate=1150;
				ZielTonspuren.Text="1";
				break;
			}
			bitrate=Math.Round(bitrate,3);
			if (bitrate<0) 
			{
				Ergebnis.Text="Film zu lang, allein die Audio-Daten würden das Medium füllen!";
				Ergebnis.BackColor=Color.IndianRed;
			}
			else
			{
				// Checks run in order, so a low rate for format 0 or 1 is reported before a wrong
				// medium choice. Format 2 was capped at 1150 above, so its too-long message
				// appears only when the rate is below that.
				if ( ((Zielformat.SelectedIndex==1)&&(bitrate<1300)) || ((Zielformat.SelectedIndex==0)&&(bitrate<2000)) )
				{
					Ergebnis.Text="Das Bild wird unansehnlich.\n\nBitrate medio         Video: "+bitrate+" KBit/s\nAudio: "+Audiogroesse+" KBit/traccia "; 
					Ergebnis.BackColor=Color.IndianRed;
				}
				else if ( (Zielformat.SelectedIndex!=0)&&(Zielgroesse.SelectedIndex==0) )
				{
					Ergebnis.Text="Se si masterizza un SVCD o VCD come DVD non verrà riprodotto dal player\n\nBitrate medio         Video: "+bitrate+" KBit/s\nAudio: "+Audiogroesse+" KBit/traccia ";
					Ergebnis.BackColor=Color.IndianRed;
				}
				else if ((Zielformat.SelectedIndex==2)&&(bitrate<1150))
				{
					Ergebnis.Text="Film ist zu lang. Bitte wählen Sie ein größeres Medium.";
					Ergebnis.BackColor=Color.IndianRed;
				}
				else
				{
					Ergebnis.Text="Bitrate medio         Video: "+bitrate+" KBit/s\nAudio: "+Audiogroesse+" KBit/traccia "; 
					Ergebnis.BackColor=Color.White;
				} 				
			}
		}
	}
}
