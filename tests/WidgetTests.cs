using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Alririo.Empowering.Windows.Forms;
using ePower_UI;
using Xunit;
using State = ePower_UI.EPMWidget.WidgetState;

public class WidgetTests
{
    static readonly ResourceManager Art = new ResourceManager("ePower_UI.EPMWidget", typeof(EPMWidget).Assembly);

    /// <summary>True when the image is the named placeholder (each is one plain colour of its own).</summary>
    static bool Shows(Image image, string name)
    {
        return ((Bitmap)image).GetPixel(1, 1) == ((Bitmap)Art.GetObject(name)).GetPixel(1, 1);
    }

    static T Field<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
    }

    static EPMWidget WithPlans(params string[] names)
    {
        var widget = new EPMWidget();
        foreach (string name in names)
            widget.Profiles.Add(new ItemInTransDropDownForm { m_strItem = name });
        return widget;
    }

    [Fact]
    public void StatesSwapLayoutOnlyAcrossAppUnexecAndOutOfAppDisable()
    {
        using (var widget = new EPMWidget())
        {
            Assert.Equal(State.AC, widget.ePowerStatus);
            Assert.True(Shows(widget.pictureIcon.Image, "Animation10"));
            Assert.True(widget.labelBatteryStatic.Visible);
            Assert.False(widget.labelDisable.Visible || widget.labelLaunch.Visible);

            widget.ePowerStatus = State.APPUNEXEC;
            Assert.True(Shows(widget.pictureIcon.Image, "IconDisable"));
            Assert.False(widget.labelBatteryStatic.Visible);
            Assert.True(widget.labelDisable.Visible && widget.labelLaunch.Visible);

            widget.ePowerStatus = State.APPDISABLE;
            Assert.True(widget.labelBatteryStatic.Visible);
            Assert.True(widget.labelDisable.Visible);
            Assert.False(widget.labelLaunch.Visible || widget.imageButtonProfile.Enabled);

            widget.ePowerStatus = State.AC;
            Assert.True(widget.imageButtonProfile.Enabled);
            Assert.True(Field<Label>(widget, "labelProfile").Visible);
            Assert.False(widget.labelDisable.Visible);
        }
    }

    [Fact]
    public void DcShowsThePowerFrameClampedToTheFrames()
    {
        using (var widget = new EPMWidget())
        {
            widget.Power = 4;
            widget.ePowerStatus = State.DC;
            Assert.True(Shows(widget.pictureIcon.Image, "ACPower5"));
            widget.Power = 15;
            Assert.Equal(9, widget.Power);
            Assert.True(Shows(widget.pictureIcon.Image, "AcPower10"));
            widget.Power = -3;
            Assert.Equal(0, widget.Power);
            Assert.True(Shows(widget.pictureIcon.Image, "ACPower1"));
        }
    }

    [Fact]
    public void ChargingAnimatesUntilTheStateChanges()
    {
        using (var widget = new EPMWidget())
        {
            widget.Power = 2;
            widget.ePowerStatus = State.CHARGING;
            var seen = new System.Collections.Generic.HashSet<Color>();
            for (int i = 0; i < 8; i++)
            {
                Pump(100);
                Image frame = widget.pictureIcon.Image;
                Assert.Contains(Enumerable.Range(1, 10), n => Shows(frame, "Animation" + n));
                seen.Add(((Bitmap)frame).GetPixel(1, 1));
            }
            Assert.True(seen.Count > 3, "frames seen: " + seen.Count);
            widget.ePowerStatus = State.DC;
            Pump(200);
            Assert.True(Shows(widget.pictureIcon.Image, "ACPower3"));
        }
    }

    static void Pump(int ms)
    {
        DateTime end = DateTime.Now.AddMilliseconds(ms);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(5);
        }
    }

    [Fact]
    public void SelectedIndexIsRangeCheckedAndMarksThePlan()
    {
        using (var widget = new EPMWidget())
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => widget.SelectedIndex = 0);
            widget.Profiles.Add(new ItemInTransDropDownForm { m_strItem = "Balanced" });
            widget.Profiles.Add(new ItemInTransDropDownForm { m_strItem = "Power saver" });
            Assert.Throws<ArgumentOutOfRangeException>(() => widget.SelectedIndex = 2);
            Assert.Throws<ArgumentOutOfRangeException>(() => widget.SelectedIndex = -2);

            int raised = 0;
            widget.SelectedIndexChanged += delegate { raised++; };
            widget.SelectedIndex = 1;
            widget.SelectedIndex = 1;
            Assert.Equal(1, raised);
            Assert.NotNull(widget.Profiles[1].m_bmPic1);
            Assert.Equal("Power saver", Field<Label>(widget, "labelProfile").Text);

            widget.SelectedIndex = -1;
            Assert.Equal(2, raised);
            Assert.Null(widget.Profiles[1].m_bmPic1);
            Assert.Equal("", Field<Label>(widget, "labelProfile").Text);
        }
    }

    [Fact]
    public void SelectionFollowsItsPlanOrClearsWhenItIsGone()
    {
        using (var widget = WithPlans("Balanced", "Power saver"))
        {
            widget.SelectedIndex = 1;
            var saver = widget.Profiles[1];
            int raised = 0;
            widget.SelectedIndexChanged += delegate { raised++; };

            widget.Profiles.Insert(0, new ItemInTransDropDownForm { m_strItem = "High performance" });
            Assert.Equal(2, widget.SelectedIndex);
            Assert.Equal(1, raised);
            Assert.NotNull(saver.m_bmPic1);

            widget.Profiles.Remove(saver);
            Assert.Equal(-1, widget.SelectedIndex);
            Assert.Null(saver.m_bmPic1);
            Assert.Equal(2, raised);
            Assert.Equal("", Field<Label>(widget, "labelProfile").Text);
        }
    }

    [Fact]
    public void ProfileButtonOpensTheListUnderItAndAPickSelectsThePlan()
    {
        using (var widget = WithPlans("Balanced", "Power saver", "High performance"))
        {
            widget.Show();
            int raised = 0;
            widget.SelectedIndexChanged += delegate { raised++; };
            widget.imageButtonProfile.PerformClick();
            var list = Field<TransDropDownForm>(widget, "frm");
            Button button = widget.imageButtonProfile;
            Assert.Equal(widget.PointToScreen(new Point(button.Left, button.Bottom + 2)), list.Location);
            Assert.Equal(button.Width, list.Width);

            // The user clicks the third line of the list.
            typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 10, 45, 0) });
            Assert.Equal(2, widget.SelectedIndex);
            Assert.Equal(1, raised);
            Assert.NotNull(widget.Profiles[2].m_bmPic1);
            Assert.Equal("High performance", Field<Label>(widget, "labelProfile").Text);

            // A list change closes an open list; the one closed by the pick is no trouble.
            widget.Profiles.Add(new ItemInTransDropDownForm { m_strItem = "Quiet" });
            widget.imageButtonProfile.PerformClick();
            var open = Field<TransDropDownForm>(widget, "frm");
            widget.Profiles.RemoveAt(3);
            Assert.True(open.IsDisposed);
            Assert.Equal(2, widget.SelectedIndex);
        }
    }

    [Fact]
    public void ButtonImagesFitTheButtonAndTheLabelPaintsAlikeWholeOrClipped()
    {
        using (var widget = WithPlans("Balanced"))
        {
            widget.imageButtonProfile.Size = new Size(100, 24);
            var normal = (Bitmap)widget.imageButtonProfile.NormalImage;
            Assert.Equal(new Size(100, 24), normal.Size);
            Assert.Equal(((Bitmap)Art.GetObject("CA")).GetPixel(0, 0), normal.GetPixel(100 - 17, 9));

            widget.SelectedIndex = 0;
            Rectangle label = Field<Label>(widget, "labelProfile").Bounds;
            Rectangle clip = new Rectangle(label.X + 5, label.Y, label.Width / 2, label.Height);
            Bitmap whole = Paint(widget, null), part = Paint(widget, clip);
            int ink = 0;
            for (int x = clip.Left; x < clip.Right; x++)
                for (int y = clip.Top; y < clip.Bottom; y++)
                {
                    Assert.Equal(whole.GetPixel(x, y).A, part.GetPixel(x, y).A);
                    if (whole.GetPixel(x, y).A > 0) ink++;
                }
            Assert.True(ink > 20);
        }
    }

    /// <summary>The widget's OnChildPaint onto a clear bitmap, whole or for a clip.</summary>
    static Bitmap Paint(EPMWidget widget, Rectangle? clip)
    {
        var bitmap = new Bitmap(widget.ClientSize.Width, widget.ClientSize.Height);
        using (var g = Graphics.FromImage(bitmap))
        {
            var types = clip == null ? new[] { typeof(Graphics) } : new[] { typeof(Graphics), typeof(Rectangle) };
            typeof(EPMWidget).GetMethod("OnChildPaint", BindingFlags.NonPublic | BindingFlags.Instance, null, types, null)
                .Invoke(widget, clip == null ? new object[] { g } : new object[] { g, clip.Value });
        }
        return bitmap;
    }
}
