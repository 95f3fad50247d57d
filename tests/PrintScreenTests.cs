/*
 * Tests a screen capture by showing a borderless red form at a fixed screen rectangle, saving a
 * region to a temp file, and checking the image's size and centre colour; a zero-size request must
 * return false.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

public class PrintScreenTests
{
    [Fact]
    public void SavesScreenRegion()
    {
        using (var form = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Red,
            StartPosition = FormStartPosition.Manual, Bounds = new Rectangle(200, 20, 100, 100) })
        {
            form.Show();
            // Processes pending messages so the form can paint before the capture.
            Application.DoEvents();
            string path = Path.GetTempFileName();
            Assert.True(new PrintScreen.PrintScreen().printCurrentScreenToFile(path, 40, 220, 60, 50));
            using (var shot = new Bitmap(path))
            {
                Assert.Equal(new Size(60, 50), shot.Size);
                Color c = shot.GetPixel(30, 25);
                // The centre pixel should be red, with a loose tolerance.
                Assert.True(c.R > 200 && c.G < 60 && c.B < 60, c.ToString());
            }
        }
    }

    [Fact]
    public void ZeroWidthReturnsFalse()
    {
        Assert.False(new PrintScreen.PrintScreen().printCurrentScreenToFile(Path.GetTempFileName(), 0, 0, 0, 10));
    }
}
