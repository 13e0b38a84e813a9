/*
 * Drives the Fenster form through its private controls and checks the text and colour of the
 * result box after each change. The constructor shows the form and starts a timer that closes and
 * counts every other open form, so tests that provoke an error box can assert on the count instead
 * of blocking. Each test gets a fresh form and timer, and Dispose frees both.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LannoRia;
using Xunit;

public class FensterTests : IDisposable
{
	readonly Fenster f = new Fenster();
	/// <summary>
	/// A Windows Forms timer ticks on the UI thread, so it can only close a box while a message
	/// loop runs, as one does inside a modal box.
	/// </summary>
	readonly Timer timer = new Timer { Interval = 100 };
	int boxes;

	public FensterTests()
	{
		// Closes every error box that the form opens, so no test waits on one.
		timer.Tick += (s, e) =>
		{
			// ToList copies the open forms first, since closing one while enumerating the live
			// collection would throw.
			foreach (Form box in Application.OpenForms.Cast<Form>().Where(o => o != f).ToList()) { boxes++; box.Close(); }
		};
		timer.Start();
		// Showing the form raises Load, so the start values are in place before any test acts.
		f.Show();
	}

	public void Dispose() { timer.Dispose(); f.Dispose(); }

	/// <summary>
	/// Reads a private field by name; a misspelt name makes GetField return null, and the call then
	/// throws.
	/// </summary>
	T C<T>(string name) => (T)typeof(Fenster).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
	void Type(string box, string text) => C<TextBox>(box).Text = text;
	void Pick(string box, int index) => C<ComboBox>(box).SelectedIndex = index;
	string Result => C<RichTextBox>("Ergebnis").Text;

	[Fact]
	public void Start_shows_controls_with_start_values_and_logo()
	{
		Assert.Equal(17, f.Controls.Count);
		Assert.Equal("Spielzeit (h:m:s)", C<Label>("label_Stunden").Text);
		Assert.Equal("2 0 0 1", string.Join(" ", new[] { "Stunden", "Minuten", "Sekunden", "ZielTonspuren" }.Select(n => C<TextBox>(n).Text)));
		Assert.Equal("24 fps 25 fps DVD DVD AC3", string.Join(" ", new[] { "AusgFramerate", "ZielFramerate", "Zielformat", "Zielgroesse", "ZielTonart" }.Select(n => C<ComboBox>(n).Text)));
		Assert.NotNull(C<PictureBox>("Logo").Image);
	}

	[Fact]
	public void Each_change_recomputes_video_and_audio_rate()
	{
		Type("Stunden", "1");
		Assert.Contains("Video: 8000 KBit/s", Result);
		Type("Stunden", "2");
		// The number is concatenated as a double, so its decimal separator follows the current
		// culture.
		Assert.Equal("Bitrate medio         Video: " + 4865.441 + " KBit/s\nAudio: 448 KBit/traccia ", Result);
		Assert.Equal(Color.White, C<RichTextBox>("Ergebnis").BackColor);
	}

	[Fact]
	public void Formats_keep_their_rules()
	{
		Pick("Zielformat", 1);
		Assert.Equal(1, C<ComboBox>("ZielTonart").SelectedIndex);
		Pick("ZielTonart", 0);
		Assert.Equal(1, C<ComboBox>("ZielTonart").SelectedIndex);
		Pick("Zielgroesse", 2);
		Pick("Zielformat", 0);
		Assert.Equal(0, C<ComboBox>("ZielTonart").SelectedIndex);
		Assert.Equal(0, C<ComboBox>("Zielgroesse").SelectedIndex);
		Pick("Zielgroesse", 3);
		// Index 3, the 1400MB CDR, is not kept under DVD and falls back to index 0.
		Assert.Equal(0, C<ComboBox>("Zielgroesse").SelectedIndex);
		Pick("Zielformat", 2);
		Type("ZielTonspuren", "3");
		Assert.Equal("1", C<TextBox>("ZielTonspuren").Text);
	}

	[Fact]
	public void Svcd_caps_more_than_two_tracks_at_two()
	{
		Pick("Zielformat", 1);
		Pick("Zielgroesse", 3);
		Type("ZielTonspuren", "2");
		string twoTracks = Result;
		Type("ZielTonspuren", "3");
		Assert.Equal("2", C<TextBox>("ZielTonspuren").Text);
		Assert.Equal(twoTracks, Result);
		Assert.Equal("2", C<TextBox>("Stunden").Text);
		// Capping the tracks at two must not raise an error box.
		Assert.Equal(0, boxes);
	}

	[Theory]
	[InlineData(0, 0, "2", "14", "Film zu lang, allein")]
	[InlineData(0, 0, "5", "1", "Das Bild wird unansehnlich.")]
	[InlineData(1, 0, "2", "1", "Se si masterizza un SVCD o VCD come DVD")]
	[InlineData(2, 2, "2", "1", "Film ist zu lang.")]
	public void Warnings_show_red(int format, int medium, string hours, string tracks, string warning)
	{
		Pick("Zielformat", format);
		Pick("Zielgroesse", medium);
		Type("Stunden", hours);
		Type("ZielTonspuren", tracks);
		Assert.StartsWith(warning, Result);
		Assert.Equal(Color.IndianRed, C<RichTextBox>("Ergebnis").BackColor);
	}

	[Theory]
	[InlineData("Stunden", "zwei")]
	[InlineData("ZielTonspuren", "99999999999")]
	[InlineData("ZielTonspuren", "1x")]
	public void Wrong_input_shows_error_box_and_resets_running_time(string box, string text)
	{
		Type("Minuten", "30");
		Type(box, text);
		Assert.True(boxes > 0);
		// Bad input in either box must also zero the running time set earlier.
		Assert.Equal("0 0 0", string.Join(" ", new[] { "Stunden", "Minuten", "Sekunden" }.Select(n => C<TextBox>(n).Text)));
		int seen = boxes;
		Type("Stunden", "2");
		Assert.Equal(seen, boxes);
		Assert.Contains("Video:", Result);
	}
}
