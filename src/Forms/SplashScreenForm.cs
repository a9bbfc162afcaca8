/*
 * Shows a borderless splash window, centred on the screen, with a stretched background image and
 * no control box or taskbar entry. Once the window is shown, a five-second timer disposes the
 * form, which closes it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AlteTia.Properties;

namespace AlteTia.Forms
{
    public class SplashScreenForm : Form
    {
        private IContainer components;

        public SplashScreenForm()
        {
            InitializeComponent();
        }

        private void NgForm_Shown(object sender, EventArgs e)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 5000 };
            // The timer disposes itself on its first tick, so it fires only once.
            timer.Tick += (s, a) => { timer.Dispose(); Dispose(); };
            timer.Start();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // SplashScreenForm
            // 
            AutoScaleDimensions = new SizeF(8F, 16F);
            AutoScaleMode = AutoScaleMode.Font;
            BackgroundImage = Resources.Splash_Outlook_final;
            BackgroundImageLayout = ImageLayout.Stretch;
            ClientSize = new Size(587, 308);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.None;
            Margin = new Padding(4, 4, 4, 4);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SplashScreenForm";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Shown += new EventHandler(NgForm_Shown);
            ResumeLayout(false);
        }
    }
}
