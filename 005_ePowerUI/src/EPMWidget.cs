/*
 * Shows a power-management widget with an icon, a power readout and a profile drop-down, and has a
 * second layout used in the APPUNEXEC state. Callers set ePowerStatus, Power and SelectedIndex.
 * The status setter picks the layout through ePowerEnabled, which toggles two overlapping groups
 * of controls and rebuilds the background. It then sets the icon from the power images, from a
 * fixed image, or from a timer-driven charging animation. The SelectedIndex setter, the
 * TransDropDownForm opened from the profile button, and the list's ItemChanged handler each keep
 * selectedIndex, itemSelcted, its marker image and the label text in step, and raise
 * SelectedIndexChanged.
 */
namespace ePower_UI
{
    using Alririo.Empowering.DrawingTools;
    using Alririo.Empowering.Windows.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.Windows.Forms;
    using Alririo.Empowering;

    /// <summary>
    /// Layout state is held in m_nStatus and m_bEnable, icon state in nPower and nFrame, and
    /// profile state in selectedIndex and itemSelcted. Only the setters below, the timer tick and
    /// the drop-down and list handlers write these fields.
    /// </summary>
    public class EPMWidget : BaseWidget
    {
        /// <summary>
        /// Backing delegate for SelectedIndexChanged, invoked directly after a null check wherever
        /// the selection is changed.
        /// </summary>
        private System.EventHandler _selectedIndexChanged;

        /// <summary>
        /// -1 means no profile is selected; any other value is an index into lstProfile.
        /// </summary>
        private int selectedIndex = -1;
        public event EventHandler SelectedIndexChanged
        {
            add { _selectedIndexChanged += value; }
            remove { _selectedIndexChanged -= value; }
        }

        private System.Collections.ArrayList arrayAC = new System.Collections.ArrayList();

        private System.Collections.ArrayList arrayAnimation = new System.Collections.ArrayList();
        private System.Collections.ArrayList arrayFullCharge = new System.Collections.ArrayList();

        /// <summary>
        /// Pixel distance from the right edge of a button image to the left edge of its arrow; see
        /// createButtonMap.
        /// </summary>
        private static int g_nArrowMargin = 17;

        /// <summary>
        /// True shows the enable background and profile controls, false shows the disable
        /// background and launch controls; OnPaintBackground reads it to pick the background.
        /// </summary>
        private bool m_bEnable = true;

        /// <summary>
        /// Starts as APPUNEXEC, so the constructor's first assignment of AC passes the
        /// leave-APPUNEXEC test and turns the enabled layout on.
        /// </summary>
        private EPMWidget.WidgetState m_nStatus = EPMWidget.WidgetState.APPUNEXEC;

        /// <summary>
        /// Current index into arrayAnimation, reset to 0 when charging starts.
        /// </summary>
        private int nFrame;
        /// <summary>
        /// Index into arrayPower, kept between 0 and Count - 1 by the Power setter and the status
        /// setter's default branch.
        /// </summary>
        private int nPower;
        private ItemInTransDropDownFormArray lstProfile = new ItemInTransDropDownFormArray();
        /// <summary>
        /// The profile item that currently carries the DOT marker image; lstProfile_ItemChanged
        /// follows it by reference.
        /// </summary>
        private ItemInTransDropDownForm itemSelcted;
        /// <summary>
        /// Most recently opened drop-down, closed by lstProfile_ItemChanged when the list changes.
        /// </summary>
        private Alririo.Empowering.Windows.Forms.TransDropDownForm frm;

        public PictureBox pictureIcon;
        public Label labelBatteryStatic;
        public Label labelPower;
        private Label labelProfile;
        private PictureBox pictureEnableBG;

        public ImageButton imageButtonProfile;
        public Label labelDisable;
        public ImageButton Launch;
        public Label labelLaunch;
        private PictureBox pictureDisableBG;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the ten power-level images added in the constructor, in order from ACPower1.
        /// </summary>
        private System.Collections.ArrayList arrayPower = new System.Collections.ArrayList();
        /// <summary>
        /// This timer is not added to components, so Dispose frees it separately.
        /// </summary>
        private Timer timerIcon = new Timer();
        /// <summary>
        /// Clamps the value to the range of arrayPower: with ten images, 12 becomes 9 and -2
        /// becomes 0. With no images, Count - 1 is -1, so the value ends at 0 and the icon is left
        /// unchanged. The image is set whatever the status, so in CHARGING the next tick replaces
        /// it.
        /// </summary>
        public int Power
        {
            set
            {
                this.nPower = value;
                if (this.nPower > (this.arrayPower.Count - 1))
                {
                    this.nPower = this.arrayPower.Count - 1;
                }
                if (this.nPower < 0)
                {
                    this.nPower = 0;
                }
                if (this.arrayPower.Count > 0)
                {
                    this.pictureIcon.Image = this.arrayPower[this.nPower] as Image;
                }
                // Repaints only the icon's area.
                base.OnPaint(this.pictureIcon.Bounds);
            }
            get
            {
                return this.nPower;
            }
        }

        public Image PictureIcon
        {
            set
            {
                this.pictureIcon.Image = value;
                base.OnPaint(this.pictureIcon.Bounds);
            }
            get
            {
                return this.pictureIcon.Image;
            }
        }

        /// <summary>
        /// Adjusts the layout first, then sets the icon and timer for the new state, then repaints
        /// the icon area.
        /// </summary>
        public EPMWidget.WidgetState ePowerStatus
        {
            set
            {
                // Layout is swapped only when the state enters APPUNEXEC or leaves APPUNEXEC or
                // APPDISABLE. Moves between other states keep the current background and controls,
                // so CreateBG is not redone on every update.
                if (m_nStatus != EPMWidget.WidgetState.APPUNEXEC && value == EPMWidget.WidgetState.APPUNEXEC)
                {
                    // Entering APPUNEXEC switches to the disable background with the launch button
                    // and label.
                    ePowerEnabled = false;
                }
                // Example: APPDISABLE to DC turns the enabled layout back on. APPUNEXEC to
                // APPDISABLE also turns it on, and the APPDISABLE case below then greys out the
                // profile button and swaps the profile label for labelDisable.
                if (m_nStatus != value && (m_nStatus == EPMWidget.WidgetState.APPUNEXEC || m_nStatus == EPMWidget.WidgetState.APPDISABLE) && value != EPMWidget.WidgetState.APPUNEXEC)
                {
                    ePowerEnabled = true;
                }
                m_nStatus = value;
                switch (m_nStatus)
                {
                    case EPMWidget.WidgetState.AC:
                        if (timerIcon.Enabled)
                            timerIcon.Stop();

                        // In AC the last animation frame is shown as a still image.
                        pictureIcon.Image = ePower_UI.Resources.EPMWidget.Animation10;                        
                        break;
                    case EPMWidget.WidgetState.CHARGING:
                        // The timer starts only when it is stopped, so repeated CHARGING updates
                        // don't restart the animation from frame 0.
                        if (!timerIcon.Enabled)
                        {
                            nFrame = 0;
                            timerIcon.Start();
                        }
                        break;
                    case EPMWidget.WidgetState.APPUNEXEC:
                        if (timerIcon.Enabled)
                            timerIcon.Stop();

                        pictureIcon.Image = ePower_UI.Resources.EPMWidget.IconDisable;
                        
                        break;
                    case EPMWidget.WidgetState.APPDISABLE:
                        if (timerIcon.Enabled)
                            timerIcon.Stop();
                        pictureIcon.Image = ePower_UI.Resources.EPMWidget.IconDisable;
                        // These lines run after any ePowerEnabled change above and override it:
                        // the profile button stays visible but disabled, and labelDisable takes
                        // the profile label's place.
                        labelLaunch.Visible = false;
                        Launch.Visible = false;
                        imageButtonProfile.Visible = true;
                        imageButtonProfile.Enabled = false;
                        labelProfile.Visible = false;
                        labelDisable.Visible = true;
                        break;
                    // DC and any other value show the power image for nPower, clamped the same way
                    // as in the Power setter, or ACPower1 when no power images are loaded.
                    default:
                        if (timerIcon.Enabled)
                            timerIcon.Stop();

                        if (nPower > arrayPower.Count - 1)
                            nPower = arrayPower.Count - 1;
                        if (nPower < 0)
                        {
                            nPower = 0;
                        }
                        if (arrayPower.Count > 0)
                        {
                            pictureIcon.Image = arrayPower[nPower] as Image;
                        }
                        else
                            pictureIcon.Image = ePower_UI.Resources.EPMWidget.ACPower1;
                     
                        break;
                }

                base.OnPaint(pictureIcon.Bounds);
              
            }
            get
            {
                return m_nStatus;
            }
        }

        /// <summary>
        /// Profiles returns the same list instance that the drop-down displays, and its ItemChanged
        /// event drives lstProfile_ItemChanged.
        /// </summary>
        public ItemInTransDropDownFormArray Profiles { get { return lstProfile; } }

        /// <summary>
        /// Flips the two overlapping control groups, then rebuilds the background with CreateBG
        /// before a full repaint. The profile button is re-enabled on every call, so a button
        /// disabled by APPDISABLE is enabled again whenever the layout is set.
        /// </summary>
        private bool ePowerEnabled
        {
            get
            {
                return this.m_bEnable;
            }
            set
            {
                this.m_bEnable = value;
                this.pictureEnableBG.Visible = this.m_bEnable;
                this.labelBatteryStatic.Visible = this.m_bEnable;
                this.labelPower.Visible = this.m_bEnable;
                this.labelProfile.Visible = this.m_bEnable;
                this.imageButtonProfile.Visible = this.m_bEnable;
                this.imageButtonProfile.Enabled = true;
                this.pictureDisableBG.Visible = !this.m_bEnable;
                this.labelDisable.Visible = !this.m_bEnable;
                this.Launch.Visible = !this.m_bEnable;
                this.labelLaunch.Visible = !this.m_bEnable;
                this.CreateBG();
                this.OnPaint();
            }
        }

        /// <summary>
        /// Valid values run from -1 to Profiles.Count - 1. With three profiles, 3 or -2 throw, and
        /// with an empty list only -1 is accepted.
        /// </summary>
        public int SelectedIndex
        {
            get
            {
                return this.selectedIndex;
            }
            set
            {   
                if (value>Profiles.Count - 1 || value<-1)
                {
                    throw new System.ArgumentOutOfRangeException();
                }                
                // Marker is moved off the old item only when the index changes. If the same index is
                // set again, the marker stays and the event is not raised.
                if (itemSelcted != null && this.selectedIndex != value)
                {
                    itemSelcted.m_bmPic1 = null;
                }

                if (this.selectedIndex != value)
                {
                    this.selectedIndex = value;
                    // An index whose entry is not an ItemInTransDropDownForm counts as no
                    // selection, so the stored index can end at -1 even when the given index is in
                    // range.
                    if (this.selectedIndex >= 0)
                    {
                        ItemInTransDropDownForm itemDropDown = this.Profiles[selectedIndex] as ItemInTransDropDownForm;
                        if (itemDropDown != null)
                        {
                            this.labelProfile.Text = itemDropDown.m_strItem;
                            itemSelcted = itemDropDown;
                            itemDropDown.m_bmPic1 = ePower_UI.Resources.EPMWidget.DOT;
                        }
                        else
                        {
                            this.labelProfile.Text = "";
                            this.selectedIndex = -1;
                            itemSelcted = null;
                        }
                    }
                    else
                    {
                        this.labelProfile.Text = "";
                        this.selectedIndex = -1;
                        itemSelcted = null;
                    }
                    // Raised once for each real change, including a fall back to -1 for an entry
                    // that is not an item.
                    if (this._selectedIndexChanged != null)
                    {
                        this._selectedIndexChanged(this, new EventArgs());
                    }
                }
                
            }
        }

        public EPMWidget()
        {
            // Both initializers must run before the status is assigned, because the status setter
            // and ePowerEnabled touch every control they create.
            this.InitializeComponent();
            this.InitializeComponent2();

            // This runs before arrayPower is filled; the AC branch does not read it.
            ePowerStatus = EPMWidget.WidgetState.AC;
          
            // One frame every 50 ms. With the 28 animation entries below, a full charging loop
            // takes 1400 ms.
            timerIcon.Interval = 50;
            timerIcon.Tick += new EventHandler(timerIcon_Tick);         

            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower1);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower2);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower3);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower4);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower5);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower6);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower7);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower8);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.ACPower9);
            this.arrayPower.Add(ePower_UI.Resources.EPMWidget.AcPower10);
            // Frames 1 to 9 are each listed twice, so each shows for 100 ms. Frame 10 is listed
            // ten times, so it is held for 500 ms at the end of each loop.
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation1);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation1);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation2);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation2);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation3);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation3);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation4);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation4);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation5);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation5);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation6);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation6);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation7);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation7);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation8);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation8);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation9);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation9);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);
            this.arrayAnimation.Add(ePower_UI.Resources.EPMWidget.Animation10);

            // Any change to the profile list resyncs the selection and closes an open drop-down.
            lstProfile.ItemChanged += new EventHandler(lstProfile_ItemChanged);
            // Places the base class's close button at a fixed spot within the 296-pixel-wide
            // client area.
            buttonClose.Location = new System.Drawing.Point(246, 25);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // The icon timer is owned here and not by components, so it is disposed on its
                // own.
                timerIcon.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the backgrounds and labels that ePowerEnabled toggles. The two backgrounds share
        /// position and size, and labelBatteryStatic and labelDisable share (89, 30), so one of
        /// each pair is visible at a time. labelProfile is not passed to AddPostControl;
        /// OnChildPaint draws its text instead.
        /// </summary>
        private void InitializeComponent2()
        {            
            this.pictureEnableBG = new PictureBox();
            this.labelBatteryStatic = new Label();
            this.labelPower = new Label();
            this.labelProfile = new Label();            
            this.pictureDisableBG = new PictureBox();
            this.labelDisable = new Label();
            this.labelLaunch = new Label();
            //
            // pictureEnableBG
            //
            this.pictureEnableBG.Image = ePower_UI.Resources.EPMWidget.EnableBG;
            this.pictureEnableBG.Location = new System.Drawing.Point(0, 17);
            this.pictureEnableBG.Name = "pictureEnableBG";
            this.pictureEnableBG.Size = new System.Drawing.Size(296, 92);
            this.pictureEnableBG.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureEnableBG.TabIndex = 0;
            this.pictureEnableBG.TabStop = false;
            
            //
            // labelBatteryStatic
            //
            this.labelBatteryStatic.ForeColor = System.Drawing.Color.White;
            this.labelBatteryStatic.Location = new System.Drawing.Point(89, 30);
            this.labelBatteryStatic.Name = "labelBatteryStatic";
            this.labelBatteryStatic.Size = new System.Drawing.Size(100, 16);
            this.labelBatteryStatic.TabIndex = 2;
            this.labelBatteryStatic.Text = "Battery Life Left:";
            AddPostControl(this.labelBatteryStatic);
            //
            // labelPower
            //
            this.labelPower.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelPower.ForeColor = System.Drawing.Color.White;
            this.labelPower.Location = new System.Drawing.Point(89, 46);
            this.labelPower.Name = "labelPower";
            this.labelPower.Size = new System.Drawing.Size(168, 18);
            this.labelPower.TabIndex = 3;
            AddPostControl(this.labelPower);
            //
            // labelProfile
            //
            this.labelProfile.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelProfile.ForeColor = System.Drawing.Color.White;
            this.labelProfile.Location = new System.Drawing.Point(99, 66);
            this.labelProfile.Name = "labelProfile";
            this.labelProfile.Size = new System.Drawing.Size(128, 16);
            this.labelProfile.TabIndex = 5;
            this.labelProfile.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelProfile.ForeColor = System.Drawing.Color.FromArgb(255, 255, 255, 255);
            // Text, font and invalidation changes on the profile label are forwarded to the base
            // Control_Invalidated handler.
            this.labelProfile.TextChanged += new EventHandler(this.Control_Invalidated);
            this.labelProfile.FontChanged += new EventHandler(this.Control_Invalidated);
            this.labelProfile.Invalidated += new InvalidateEventHandler(this.Control_Invalidated);
            //
            // pictureDisableBG
            //
            this.pictureDisableBG.Image = ePower_UI.Resources.EPMWidget.DisableBG;
            this.pictureDisableBG.Location = new System.Drawing.Point(0, 17);
            this.pictureDisableBG.Name = "pictureDisableBG";
            this.pictureDisableBG.Size = new System.Drawing.Size(296, 92);
            this.pictureDisableBG.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureDisableBG.TabIndex = 5;
            this.pictureDisableBG.TabStop = false;            
            //
            // labelDisable
            //
            this.labelDisable.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelDisable.ForeColor = System.Drawing.Color.White;
            this.labelDisable.Location = new System.Drawing.Point(89, 30);
            this.labelDisable.Name = "labelDisable";
            this.labelDisable.Size = new System.Drawing.Size(151, 30);
            this.labelDisable.TabIndex = 6;
            this.labelDisable.Text = "Fabrikam ePower Management";
            AddPostControl(this.labelDisable);
            //
            // labelLaunch
            //
            this.labelLaunch.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Bold, GraphicsUnit.Pixel, ((byte)(0)));
            this.labelLaunch.ForeColor = System.Drawing.Color.White;
            this.labelLaunch.Location = new System.Drawing.Point(89, 62);
            this.labelLaunch.Name = "labelLaunch";
            this.labelLaunch.Size = new System.Drawing.Size(164, 24);
            this.labelLaunch.TabIndex = 8;
            this.labelLaunch.Text = "Launch";
            this.labelLaunch.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            AddPostControl(this.labelLaunch);
        }



        /// <summary>
        /// Both image buttons occupy the same 162x24 rectangle at (89, 62), and ePowerEnabled shows
        /// one or the other. SizeChanged is hooked before Size is assigned, so any size change,
        /// including the one made here, rebuilds the button images.
        /// </summary>
        private void InitializeComponent()
        {
            this.imageButtonProfile = new Alririo.Empowering.Windows.Forms.ImageButton();
            this.Launch = new Alririo.Empowering.Windows.Forms.ImageButton();           
            this.pictureIcon = new PictureBox();
            this.SuspendLayout();
            // 
            // imageButtonProfile
            // 
            this.imageButtonProfile.SizeChanged += new System.EventHandler(this.imageButtonProfile_SizeChanged);
            this.imageButtonProfile.Strechable = true;
            this.imageButtonProfile.BackColor = System.Drawing.Color.Transparent;
            this.imageButtonProfile.DisabledImage = null;
            this.imageButtonProfile.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.imageButtonProfile.HoveredImage = null;
            this.imageButtonProfile.Location = new System.Drawing.Point(89, 62);
            this.imageButtonProfile.Name = "imageButtonProfile";
            this.imageButtonProfile.NormalImage = null;
            this.imageButtonProfile.PressedImage = null;
            this.imageButtonProfile.Size = new System.Drawing.Size(162, 24);
            this.imageButtonProfile.TabIndex = 4;
            this.imageButtonProfile.Text = "imageButton1";
            this.imageButtonProfile.TextVisiable = false;
            this.imageButtonProfile.Click += new System.EventHandler(this.imageButtonProfile_Click);

            this.Launch.SizeChanged += new System.EventHandler(this.Launch_SizeChanged);
            this.Launch.BackColor = System.Drawing.Color.Transparent;
            this.Launch.Strechable = true;
            this.Launch.DisabledImage = null;
            this.Launch.Font = new System.Drawing.Font("Arial", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.Launch.HoveredImage = null;
            this.Launch.Location = new System.Drawing.Point(89, 62);
            this.Launch.Name = "Launch";
            this.Launch.NormalImage = null;
            this.Launch.PressedImage = null;
            this.Launch.Size = new System.Drawing.Size(162, 24);
            this.Launch.TabIndex = 7;
            this.Launch.Text = "imageButtonLaunch";
            this.Launch.TextVisiable = false;
            
            this.pictureIcon.Image = ePower_UI.Resources.EPMWidget.IconDisable;
            this.pictureIcon.Location = new System.Drawing.Point(25, 0);
            this.pictureIcon.Name = "pictureIcon";
            this.pictureIcon.Size = new System.Drawing.Size(52, 93);
            this.pictureIcon.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pictureIcon.TabIndex = 1;
            this.pictureIcon.TabStop = false;
            this.pictureIcon.Cursor = Cursors.Hand;
            base.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
            base.ClientSize = new System.Drawing.Size(296, 109);
            base.Controls.Add(this.Launch);
            base.Controls.Add(this.imageButtonProfile);
            base.Controls.Add(this.pictureIcon);
            this.Font = new System.Drawing.Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Pixel, ((byte)(0)));
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "EPMWidget";
            base.StartPosition = FormStartPosition.Manual;
            this.Text = "EPMWidget";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Rebuilds the four state images at the button's new size and disposes each old image
        /// before replacing it. The profile button's images include the CA arrow bitmap. An empty
        /// size leaves the current images in place.
        /// </summary>
        private void imageButtonProfile_SizeChanged(object sender, EventArgs e)
        {
            if (imageButtonProfile.Size.IsEmpty)
                return;

            if (imageButtonProfile.NormalImage != null) imageButtonProfile.NormalImage.Dispose();
            imageButtonProfile.NormalImage = createButtonMap(imageButtonProfile.Size, ePower_UI.Resources.EPMWidget.CL_N, ePower_UI.Resources.EPMWidget.CM_N, ePower_UI.Resources.EPMWidget.CR_N, ePower_UI.Resources.EPMWidget.CA);
            if (imageButtonProfile.HoveredImage != null) imageButtonProfile.HoveredImage.Dispose();
            imageButtonProfile.HoveredImage = createButtonMap(imageButtonProfile.Size, ePower_UI.Resources.EPMWidget.CL_H, ePower_UI.Resources.EPMWidget.CM_H, ePower_UI.Resources.EPMWidget.CR_H, ePower_UI.Resources.EPMWidget.CA);
            if (imageButtonProfile.DisabledImage != null) imageButtonProfile.DisabledImage.Dispose();
            imageButtonProfile.DisabledImage = createButtonMap(imageButtonProfile.Size, ePower_UI.Resources.EPMWidget.CL_D, ePower_UI.Resources.EPMWidget.CM_D, ePower_UI.Resources.EPMWidget.CR_D, ePower_UI.Resources.EPMWidget.CA);
            if (imageButtonProfile.PressedImage != null) imageButtonProfile.PressedImage.Dispose();
            imageButtonProfile.PressedImage = createButtonMap(imageButtonProfile.Size, ePower_UI.Resources.EPMWidget.CL_P, ePower_UI.Resources.EPMWidget.CM_P, ePower_UI.Resources.EPMWidget.CR_P, ePower_UI.Resources.EPMWidget.CA);
        }

        /// <summary>
        /// Works the same way as the profile button's handler, but passes no arrow bitmap, so the
        /// launch button images are plain three-slice bars.
        /// </summary>
        private void Launch_SizeChanged(object sender, EventArgs e)
        {
            if (Launch.Size.IsEmpty)
                return;

            if (Launch.NormalImage != null) Launch.NormalImage.Dispose();
            Launch.NormalImage = createButtonMap(Launch.Size, ePower_UI.Resources.EPMWidget.CL_N, ePower_UI.Resources.EPMWidget.CM_N, ePower_UI.Resources.EPMWidget.CR_N, null);
            if (Launch.HoveredImage != null) Launch.HoveredImage.Dispose();
            Launch.HoveredImage = createButtonMap(Launch.Size, ePower_UI.Resources.EPMWidget.CL_H, ePower_UI.Resources.EPMWidget.CM_H, ePower_UI.Resources.EPMWidget.CR_H, null); ;
            if (Launch.DisabledImage != null) Launch.DisabledImage.Dispose();
            Launch.DisabledImage = createButtonMap(Launch.Size, ePower_UI.Resources.EPMWidget.CL_D, ePower_UI.Resources.EPMWidget.CM_D, ePower_UI.Resources.EPMWidget.CR_D, null); ;
            if (Launch.PressedImage != null) Launch.PressedImage.Dispose();
            Launch.PressedImage = createButtonMap(Launch.Size, ePower_UI.Resources.EPMWidget.CL_P, ePower_UI.Resources.EPMWidget.CM_P, ePower_UI.Resources.EPMWidget.CR_P, null);
        }

        /// <summary>
        /// Draws the profile label for a partial repaint. The text is rendered into an offscreen
        /// bitmap the size of the label, cleared to fully transparent, and only the part inside the
        /// clip is copied. Example: a clip of (100, 60, 50, 20) and label bounds of (99, 66, 128,
        /// 16) give rectClipRef (100, 66, 50, 14), read from the bitmap at (1, 0).
        /// </summary>
        protected override void OnChildPaint(Graphics g, Rectangle rectClip)
        {
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            if (labelProfile != null && labelProfile.Visible && rectClip.IntersectsWith(labelProfile.Bounds))
            {
                Rectangle rectClipRef = Rectangle.Intersect(rectClip, labelProfile.Bounds);
                Bitmap bmpLabel = new Bitmap(labelProfile.Width, labelProfile.Height);
                if (bmpLabel == null) return;

                Graphics graphLabel = Graphics.FromImage(bmpLabel);
                if (graphLabel == null) return;
                graphLabel.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
                SolidBrush brushBackground = new SolidBrush(Color.FromArgb(0, 255, 255, 255));
                graphLabel.FillRectangle(brushBackground, 0, 0, bmpLabel.Width, bmpLabel.Height);

                SolidBrush brushText = new SolidBrush(labelProfile.ForeColor);
                if (brushText == null) return;

                StringFormat strFormat = Alririo.Empowering.DrawingTools.Drawing.GetStringFormat(labelProfile.TextAlign);
                if (strFormat == null) return;

                // Text too long for the label ends in an ellipsis at a word boundary.
                strFormat.Trimming = StringTrimming.EllipsisWord;
                graphLabel.DrawString(labelProfile.Text, labelProfile.Font, brushText, labelProfile.ClientRectangle, strFormat);              

                g.DrawImage(bmpLabel, rectClipRef, rectClipRef.Left - labelProfile.Left, rectClipRef.Top - labelProfile.Top, rectClipRef.Width, rectClipRef.Height, GraphicsUnit.Pixel);             
                graphLabel.Dispose();
                brushBackground.Dispose();
                strFormat.Dispose();
                brushText.Dispose();
                bmpLabel.Dispose();                
            }
        }

        /// <summary>
        /// For a full repaint the label text is drawn straight into g at the label's bounds, with
        /// the same alignment and trimming as the clipped path.
        /// </summary>
        protected override void OnChildPaint(Graphics g)
        {
            g.TextRenderingHint = TextRenderingHint.AntiAliasGridFit;
            if (labelProfile != null && labelProfile.Visible)
            {
                SolidBrush brushText = new SolidBrush(labelProfile.ForeColor);
                if (brushText == null) return;

                StringFormat strFormat = Alririo.Empowering.DrawingTools.Drawing.GetStringFormat(labelProfile.TextAlign);
                if (strFormat == null) return;

                strFormat.Trimming = StringTrimming.EllipsisWord;
                g.DrawString(labelProfile.Text, labelProfile.Font, brushText, labelProfile.Bounds, strFormat);               
                
                strFormat.Dispose();
                brushText.Dispose();
            }
        }

        /// <summary>
        /// m_bEnable, set through ePowerEnabled, decides which background picture is drawn.
        /// </summary>
        protected override void OnPaintBackground(Graphics g)
        {            
            if (this.m_bEnable)
            {                
                base.DrawControl(g, this.pictureEnableBG);
            }
            else
            {
                base.DrawControl(g, this.pictureDisableBG);
            }
        }

        /// <summary>
        /// Builds a 32-bit ARGB button image from three slices. The left cap and right cap keep
        /// their own widths, the middle fills the gap between them, and each is drawn with
        /// DrawTexture at full height. Example: at 162x24 with 10 px caps, the right cap starts at
        /// x = 152 and the middle runs 142 px from x = 10. An empty size returns null.
        /// </summary>
        private Bitmap createButtonMap(Size size, Bitmap bmLeft, Bitmap bmMid, Bitmap bmRight, Bitmap bmArrow)
        {
            if (size.IsEmpty)
                return null;

            Bitmap map = new Bitmap(size.Width, size.Height, PixelFormat.Format32bppArgb);
            if (map == null) return null;
            Graphics graph = Graphics.FromImage(map);
            if (graph == null) { map.Dispose(); return null; }
            Rectangle rect;
            Rectangle rectClient = new Rectangle(0, 0, size.Width, size.Height);
            // After the left cap is drawn, rectClient shrinks from the left so the right cap and
            // the middle are placed in the space that remains.
            if (bmLeft != null)
            {
                rect = new Rectangle(rectClient.Left, rectClient.Top, bmLeft.Width, rectClient.Height);
                Alririo.Empowering.DrawingTools.Drawing.DrawTexture(graph, rect, bmLeft);
                rectClient = new Rectangle(rectClient.Left + rect.Width, rectClient.Top, rectClient.Width - rect.Width, rectClient.Bottom);
            }

            if (bmRight != null)
            {
                rect = new Rectangle(rectClient.Right - bmRight.Width, rectClient.Top, bmRight.Width, rectClient.Height);
                Alririo.Empowering.DrawingTools.Drawing.DrawTexture(graph, rect, bmRight);
                rectClient = new Rectangle(rectClient.Left, rectClient.Top, rectClient.Width - rect.Width, rectClient.Bottom);
            }

            if (bmMid != null)
            {
                Alririo.Empowering.DrawingTools.Drawing.DrawTexture(graph, rectClient, bmMid);
            }

            if (bmArrow != null)
            {
                // The arrow is drawn at its own size with its left edge g_nArrowMargin pixels from
                // the right edge and its top at y = 9; for a 162-pixel-wide button that is x =
                // 145.
                rect = new Rectangle(size.Width - g_nArrowMargin, 9, bmArrow.Width, bmArrow.Height);
                graph.DrawImage(bmArrow, rect);
            }

            graph.Dispose();

            return map;
        }

        /// <summary>
        /// Advances the charging animation by one frame per tick and repaints only the icon. The
        /// tick stops the timer when the status is no longer CHARGING or there are no frames.
        /// </summary>
        private void timerIcon_Tick(object sender, EventArgs e)
        {
            if (m_nStatus != EPMWidget.WidgetState.CHARGING)
            {
                timerIcon.Stop();
                return; 
            }

            if (arrayAnimation.Count == 0)
            {
                timerIcon.Stop();
                return;
            }
            // nFrame is incremented before use, so after a start at 0 the first frame shown is
            // index 1, and index 0 appears only after a wrap.
            this.nFrame++;
            if (this.nFrame >= arrayAnimation.Count)
            {
                this.nFrame = 0;
            }
            this.pictureIcon.Image = (this.arrayAnimation[this.nFrame] as Bitmap);
            base.OnPaint(this.pictureIcon.Bounds);
        }

        /// <summary>
        /// Opens a new drop-down that shows lstProfile, as wide as the profile button, with its top
        /// 2 px below the button's bottom edge in screen coordinates. Each click creates a new form
        /// and subscribes to its SelectedIndexChanged.
        /// </summary>
        private void imageButtonProfile_Click(object sender, EventArgs e)
        {
            frm = new TransDropDownForm();
            Point p = new Point(this.imageButtonProfile.Left, this.imageButtonProfile.Bottom + 2);
            p = PointToScreen(p);
            this.frm.Show(this, this.lstProfile, p, this.imageButtonProfile.Width, 1);
            frm.Activate();
            this.frm.SelectedIndexChanged += new EventHandler(this.frm_SelectedIndexChanged);
        }

        /// <summary>
        /// Applies the drop-down's pick by writing selectedIndex directly rather than through the
        /// SelectedIndex setter. An out-of-range pick therefore clears the selection instead of
        /// throwing, and the event is raised even when the same index is picked again.
        /// </summary>
        private void frm_SelectedIndexChanged(object sender, EventArgs e)
        {            
            // The old marker is cleared first, so that only the newly picked item carries DOT.
            if (itemSelcted != null)
            {
                itemSelcted.m_bmPic1 = null;
            }
            TransDropDownForm frm = sender as TransDropDownForm;
            if (frm != null)
            {
                if (frm.SelectedIndex >= 0 && frm.SelectedIndex < this.lstProfile.Count)
                {
                    this.selectedIndex = frm.SelectedIndex;
                    ItemInTransDropDownForm itemDropDown = this.lstProfile[selectedIndex] as ItemInTransDropDownForm;
                    if (itemDropDown != null)
                    {
                        itemSelcted = itemDropDown;
                        this.labelProfile.Text = itemDropDown.m_strItem;
                        itemDropDown.m_bmPic1 = ePower_UI.Resources.EPMWidget.DOT;
                    }
                    else
                    {
                        itemSelcted = null;
                        this.labelProfile.Text = "";
                        this.selectedIndex = -1;
                    }
                }
                else
                {
                    itemSelcted = null;
                    this.labelProfile.Text = "";
                    this.selectedIndex = -1;
                }
            }

            if (this._selectedIndexChanged != null)
            {
                this._selectedIndexChanged(this, new EventArgs());
            }
            // The base class's close button is hidden after every pick from the drop-down.
            buttonClose.Visible = false;
        }

        /// <summary>
        /// Repaints the whole widget through the base class's parameterless OnPaint.
        /// </summary>
        public void Refresh()
        {
            base.OnPaint();
        }

        private void lstProfile_ItemChanged(object sender, EventArgs e)
        {
            // Closes the most recently opened drop-down before the selection is resynced.
            if (frm != null)
            {
                frm.Close();
            }

            // The selection follows the item by reference. If it moved, the index is updated and
            // the event is raised. If it is no longer in the list, the index, marker and label are
            // cleared and the event is raised.
            if (selectedIndex != -1 && itemSelcted != null)
            {
                for (int i = 0; i < lstProfile.Count; i ++)
                {
                    if (lstProfile[i] == itemSelcted)
                    {
                        // The marker is set again on every match, even when the index is
                        // unchanged.
                        itemSelcted.m_bmPic1 = ePower_UI.Resources.EPMWidget.DOT;
                        if (selectedIndex != i)
                        {
                            selectedIndex = i;
                            if (this._selectedIndexChanged != null)
                            {
                                this._selectedIndexChanged(this, new EventArgs());
                            }
                        }
                        return;
                    }
                }

                selectedIndex = -1;
                itemSelcted.m_bmPic1 = null;
                this.labelProfile.Text = "";
                if (this._selectedIndexChanged != null)
                {
                    this._selectedIndexChanged(this, new EventArgs());
                }
            }
            else
            {
                // This branch runs when no item is tracked or the index is already -1. A stored
                // index is reset, with the event raised, and any marker left on a tracked item is
                // cleared.
                if (selectedIndex != -1)
                {
                    selectedIndex = -1;
                    if (this._selectedIndexChanged != null)
                    {
                        this._selectedIndexChanged(this, new EventArgs());
                    }
                }

                if (itemSelcted != null)
                {
                    itemSelcted.m_bmPic1 = null;
                }
            }
        }

        /// <summary>
        /// DC has no case of its own in the ePowerStatus switch and falls to the default branch,
        /// which shows a power image.
        /// </summary>
        public enum WidgetState
        {
            DC,
            AC,
            CHARGING,
            APPUNEXEC,
            APPDISABLE,
        }
    }
}
