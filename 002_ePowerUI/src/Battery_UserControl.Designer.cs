using System;
using System.Runtime.Remoting;
using System.Windows.Forms;
using BatteryDLL;
using ePower_UI;
using ePower_UI.Resources;
using Framework.Library;
using Framework.Library.Enum;
using Framework.UIComponent;
using Framework.Utility;
using LEO_UI_PIC_Interface;

namespace ePower_UI
{
    partial class Battery_UserControl
    {
        /// <summary> 
        /// 設計工具所需的變數。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清除任何使用中的資源。
        /// </summary>
        /// <param name="disposing">如果應該處置受控資源則為 true，否則為 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 元件設計工具產生的程式碼

        /// <summary> 
        /// 此為設計工具支援所需的方法 - 請勿使用程式碼編輯器修改這個方法的內容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Battery_UserControl));
            this.Label_General = new System.Windows.Forms.Label();
            this.Label_Remaining = new System.Windows.Forms.Label();
            this.Label_Status = new System.Windows.Forms.Label();
            this.Show_Batt_Remaining = new Framework.UIComponent.ValueLabel();
            this.Show_Batt_Status = new Framework.UIComponent.ValueLabel();
            this.btn_Battery_2 = new System.Windows.Forms.Button();
            this.btn_Battery_1 = new System.Windows.Forms.Button();
            this.Btn_Batt_Detail = new Framework.UIComponent.Button();
            this.SeparateLine_General = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.PicBox_BattCondition_Bg = new System.Windows.Forms.PictureBox();
            this.Batt_ACOnly_btn = new System.Windows.Forms.Button();
            this.label_battery_tips = new System.Windows.Forms.Label();
            this.Label_StandbyTime = new System.Windows.Forms.Label();
            this.Label_HibernateTime = new System.Windows.Forms.Label();
            this.Show_Batt_StandbyTime = new Framework.UIComponent.ValueLabel();
            this.Show_Batt_HibernateTime = new Framework.UIComponent.ValueLabel();
            ((System.ComponentModel.ISupportInitialize)(this.SeparateLine_General)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_BattCondition_Bg)).BeginInit();
            this.SuspendLayout();
            // 
            // Label_General
            // 
            resources.ApplyResources(this.Label_General, "Label_General");
            this.Label_General.Name = "Label_General";
            // 
            // Label_Remaining
            // 
            resources.ApplyResources(this.Label_Remaining, "Label_Remaining");
            this.Label_Remaining.Name = "Label_Remaining";
            // 
            // Label_Status
            // 
            resources.ApplyResources(this.Label_Status, "Label_Status");
            this.Label_Status.Name = "Label_Status";
            // 
            // Show_Batt_Remaining
            // 
            this.Show_Batt_Remaining.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Show_Batt_Remaining, "Show_Batt_Remaining");
            this.Show_Batt_Remaining.ForeColor = System.Drawing.Color.White;
            this.Show_Batt_Remaining.LebelCornerRadius = 4;
            this.Show_Batt_Remaining.Name = "Show_Batt_Remaining";
            // 
            // Show_Batt_Status
            // 
            this.Show_Batt_Status.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Show_Batt_Status, "Show_Batt_Status");
            this.Show_Batt_Status.ForeColor = System.Drawing.Color.White;
            this.Show_Batt_Status.LebelCornerRadius = 4;
            this.Show_Batt_Status.Name = "Show_Batt_Status";
            // 
            // btn_Battery_2
            // 
            this.btn_Battery_2.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Battery_2, "btn_Battery_2");
            this.btn_Battery_2.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Battery_2.FlatAppearance.BorderSize = 0;
            this.btn_Battery_2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Battery_2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Battery_2.ForeColor = System.Drawing.Color.Black;
            this.btn_Battery_2.Name = "btn_Battery_2";
            this.btn_Battery_2.UseVisualStyleBackColor = false;
            this.btn_Battery_2.MouseLeave += new System.EventHandler(this.btn_Battery_2_MouseLeave);
            this.btn_Battery_2.Click += new System.EventHandler(this.btn_Battery_2_Click);
            this.btn_Battery_2.MouseEnter += new System.EventHandler(this.btn_Battery_2_MouseEnter);
            // 
            // btn_Battery_1
            // 
            this.btn_Battery_1.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.btn_Battery_1, "btn_Battery_1");
            this.btn_Battery_1.FlatAppearance.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Battery_1.FlatAppearance.BorderSize = 0;
            this.btn_Battery_1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_Battery_1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_Battery_1.ForeColor = System.Drawing.Color.Black;
            this.btn_Battery_1.Name = "btn_Battery_1";
            this.btn_Battery_1.UseVisualStyleBackColor = false;
            this.btn_Battery_1.MouseLeave += new System.EventHandler(this.btn_Battery_1_MouseLeave);
            this.btn_Battery_1.Click += new System.EventHandler(this.btn_Battery_1_Click);
            this.btn_Battery_1.MouseEnter += new System.EventHandler(this.btn_Battery_1_MouseEnter);
            // 
            // Btn_Batt_Detail
            // 
            this.Btn_Batt_Detail.AutoResizeWithText = true;
            this.Btn_Batt_Detail.ButtonIcon = null;
            this.Btn_Batt_Detail.DisableTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(90)))), ((int)(((byte)(90)))), ((int)(((byte)(90)))));
            this.Btn_Batt_Detail.DocksOnTranslucentParent = false;
            this.Btn_Batt_Detail.EnabledTextColor = System.Drawing.Color.White;
            resources.ApplyResources(this.Btn_Batt_Detail, "Btn_Batt_Detail");
            this.Btn_Batt_Detail.ForeColor = System.Drawing.Color.White;
            this.Btn_Batt_Detail.Name = "Btn_Batt_Detail";
            this.Btn_Batt_Detail.SetTransparency = false;
            this.Btn_Batt_Detail.TextRendering = System.Drawing.Text.TextRenderingHint.SystemDefault;
            this.Btn_Batt_Detail.UseVisualStyleBackColor = true;
            this.Btn_Batt_Detail.Click += new System.EventHandler(this.Btn_Batt_Detail_Click);
            // 
            // SeparateLine_General
            // 
            this.SeparateLine_General.BackgroundImage = global::ePower_UI.Properties.Resources.SeparateLine_TM;
            resources.ApplyResources(this.SeparateLine_General, "SeparateLine_General");
            this.SeparateLine_General.Name = "SeparateLine_General";
            this.SeparateLine_General.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // PicBox_BattCondition_Bg
            // 
            this.PicBox_BattCondition_Bg.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.PicBox_BattCondition_Bg, "PicBox_BattCondition_Bg");
            this.PicBox_BattCondition_Bg.Name = "PicBox_BattCondition_Bg";
            this.PicBox_BattCondition_Bg.TabStop = false;
            // 
            // Batt_ACOnly_btn
            // 
            resources.ApplyResources(this.Batt_ACOnly_btn, "Batt_ACOnly_btn");
            this.Batt_ACOnly_btn.FlatAppearance.BorderSize = 0;
            this.Batt_ACOnly_btn.Name = "Batt_ACOnly_btn";
            this.Batt_ACOnly_btn.UseVisualStyleBackColor = true;
            // 
            // label_battery_tips
            // 
            this.label_battery_tips.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            resources.ApplyResources(this.label_battery_tips, "label_battery_tips");
            this.label_battery_tips.Name = "label_battery_tips";
            // 
            // Label_StandbyTime
            // 
            resources.ApplyResources(this.Label_StandbyTime, "Label_StandbyTime");
            this.Label_StandbyTime.Name = "Label_StandbyTime";
            // 
            // Label_HibernateTime
            // 
            resources.ApplyResources(this.Label_HibernateTime, "Label_HibernateTime");
            this.Label_HibernateTime.Name = "Label_HibernateTime";
            // 
            // Show_Batt_StandbyTime
            // 
            this.Show_Batt_StandbyTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Show_Batt_StandbyTime, "Show_Batt_StandbyTime");
            this.Show_Batt_StandbyTime.ForeColor = System.Drawing.Color.White;
            this.Show_Batt_StandbyTime.LebelCornerRadius = 4;
            this.Show_Batt_StandbyTime.Name = "Show_Batt_StandbyTime";
            // 
            // Show_Batt_HibernateTime
            // 
            this.Show_Batt_HibernateTime.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.Show_Batt_HibernateTime, "Show_Batt_HibernateTime");
            this.Show_Batt_HibernateTime.ForeColor = System.Drawing.Color.White;
            this.Show_Batt_HibernateTime.LebelCornerRadius = 4;
            this.Show_Batt_HibernateTime.Name = "Show_Batt_HibernateTime";
            // 
            // Battery_UserControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(246)))), ((int)(((byte)(246)))), ((int)(((byte)(246)))));
            this.Controls.Add(this.label_battery_tips);
            this.Controls.Add(this.btn_Battery_1);
            this.Controls.Add(this.btn_Battery_2);
            this.Controls.Add(this.Batt_ACOnly_btn);
            this.Controls.Add(this.Btn_Batt_Detail);
            this.Controls.Add(this.Show_Batt_HibernateTime);
            this.Controls.Add(this.Show_Batt_Status);
            this.Controls.Add(this.Show_Batt_StandbyTime);
            this.Controls.Add(this.Show_Batt_Remaining);
            this.Controls.Add(this.Label_HibernateTime);
            this.Controls.Add(this.Label_Status);
            this.Controls.Add(this.Label_StandbyTime);
            this.Controls.Add(this.Label_Remaining);
            this.Controls.Add(this.SeparateLine_General);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.Label_General);
            this.Controls.Add(this.PicBox_BattCondition_Bg);
            this.Name = "Battery_UserControl";
            ((System.ComponentModel.ISupportInitialize)(this.SeparateLine_General)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PicBox_BattCondition_Bg)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Label_General;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox SeparateLine_General;
        private System.Windows.Forms.Label Label_Remaining;
        private System.Windows.Forms.Label Label_Status;
        private System.Windows.Forms.PictureBox PicBox_BattCondition_Bg;
        private Framework.UIComponent.ValueLabel Show_Batt_Remaining;
        private Framework.UIComponent.ValueLabel Show_Batt_Status;
        private System.Windows.Forms.Button btn_Battery_2;
        private System.Windows.Forms.Button btn_Battery_1;
        private Framework.UIComponent.Button Btn_Batt_Detail;
        private System.Windows.Forms.Button Batt_ACOnly_btn;
        private System.Windows.Forms.Label label_battery_tips;
        private System.Windows.Forms.Label Label_StandbyTime;
        private System.Windows.Forms.Label Label_HibernateTime;
        private ValueLabel Show_Batt_StandbyTime;
        private ValueLabel Show_Batt_HibernateTime;
    }
}
