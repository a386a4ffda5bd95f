// Stand-in for the third-party Wizard.Controls wizard control (no registry serves it): only the
// members that Form_CreateVM and its designer use. It shows one page at a time above a bar with
// Back, Next, Cancel and Help buttons.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Wizard.Controls
{
    public enum WizardPageStyle { Standard, Welcome, Finish }

    public class WizardPage : Panel
    {
        private string title = "";
        private string description = "";

        public WizardPageStyle Style { get; set; }

        public string Title
        {
            get { return title; }
            set { title = value; Invalidate(); }
        }

        public string Description
        {
            get { return description; }
            set { description = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Wizard wizard = Parent as Wizard;
            if (wizard == null)
                return;
            bool welcome = Style != WizardPageStyle.Standard;
            Image image = welcome ? wizard.WelcomeImage : wizard.HeaderImage;
            Font titleFont = (welcome ? wizard.WelcomeTitleFont : wizard.HeaderTitleFont) ?? Font;
            Font textFont = (welcome ? wizard.WelcomeFont : wizard.HeaderFont) ?? Font;
            int x = 8;
            if (image != null)
            {
                e.Graphics.DrawImage(image, Width - image.Width - 8, 8);
            }
            e.Graphics.DrawString(title, titleFont, Brushes.Black, x, 8);
            e.Graphics.DrawString(description, textFont, Brushes.Black, new RectangleF(x, 16 + titleFont.Height, Width - 2 * x, 80));
        }
    }

    public class Wizard : Control
    {
        public class BeforeSwitchPagesEventArgs : EventArgs
        {
            public BeforeSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                OldIndex = oldIndex;
                NewIndex = newIndex;
            }

            public int OldIndex { get; private set; }
            public int NewIndex { get; set; }
        }

        public class AfterSwitchPagesEventArgs : EventArgs
        {
            public AfterSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                OldIndex = oldIndex;
                NewIndex = newIndex;
            }

            public int OldIndex { get; private set; }
            public int NewIndex { get; private set; }
        }

        public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);
        public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);

        public event BeforeSwitchPagesEventHandler BeforeSwitchPages;
        public event AfterSwitchPagesEventHandler AfterSwitchPages;
        public event CancelEventHandler Cancel;
        public event EventHandler Finish;
        public event EventHandler Help;

        private readonly List<WizardPage> pages = new List<WizardPage>();
        private readonly Button buttonBack = new Button();
        private readonly Button buttonNext = new Button();
        private readonly Button buttonCancel = new Button();
        private readonly Button buttonHelp = new Button();
        private string nextText = "Next >";
        private int selectedIndex = -1;

        public Wizard()
        {
            Dock = DockStyle.Fill;
            buttonHelp.Text = "Help";
            buttonBack.Text = "< Back";
            buttonNext.Text = nextText;
            buttonCancel.Text = "Cancel";
            buttonHelp.Click += delegate { if (Help != null) Help(this, EventArgs.Empty); };
            buttonBack.Click += delegate { SwitchTo(selectedIndex - 1); };
            buttonNext.Click += delegate { Next(); };
            buttonCancel.Click += delegate { OnCancel(); };
            Controls.AddRange(new Control[] { buttonHelp, buttonBack, buttonNext, buttonCancel });
        }

        public List<WizardPage> Pages
        {
            get { return pages; }
        }

        public Image HeaderImage { get; set; }
        public Font HeaderFont { get; set; }
        public Font HeaderTitleFont { get; set; }
        public Image WelcomeImage { get; set; }
        public Font WelcomeFont { get; set; }
        public Font WelcomeTitleFont { get; set; }

        public bool NextEnabled
        {
            get { return buttonNext.Enabled; }
            set { buttonNext.Enabled = value; }
        }

        public string NextText
        {
            get { return nextText; }
            set { nextText = value; UpdateButtons(); }
        }

        public void Next()
        {
            if (selectedIndex == pages.Count - 1)
            {
                if (Finish != null)
                    Finish(this, EventArgs.Empty);
                Close();
            }
            else
            {
                SwitchTo(selectedIndex + 1);
            }
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (selectedIndex < 0 && pages.Count > 0)
                SwitchTo(0);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = Height - 40;
            buttonHelp.SetBounds(8, top + 8, 75, 24);
            buttonBack.SetBounds(Width - 253, top + 8, 75, 24);
            buttonNext.SetBounds(Width - 170, top + 8, 75, 24);
            buttonCancel.SetBounds(Width - 83, top + 8, 75, 24);
            foreach (WizardPage page in pages)
                page.SetBounds(0, 0, Width, top);
        }

        private void SwitchTo(int newIndex)
        {
            int oldIndex = selectedIndex;
            if (oldIndex >= 0 && BeforeSwitchPages != null)
            {
                BeforeSwitchPagesEventArgs before = new BeforeSwitchPagesEventArgs(oldIndex, newIndex);
                BeforeSwitchPages(this, before);
                newIndex = before.NewIndex;
            }
            selectedIndex = newIndex;
            for (int i = 0; i < pages.Count; i++)
            {
                pages[i].SetBounds(0, 0, Width, Height - 40);
                pages[i].Visible = i == newIndex;
            }
            UpdateButtons();
            if (AfterSwitchPages != null)
                AfterSwitchPages(this, new AfterSwitchPagesEventArgs(oldIndex, newIndex));
        }

        private void UpdateButtons()
        {
            buttonBack.Enabled = selectedIndex > 0;
            buttonNext.Text = selectedIndex == pages.Count - 1 ? "Finish" : nextText;
        }

        private void OnCancel()
        {
            CancelEventArgs e = new CancelEventArgs();
            if (Cancel != null)
                Cancel(this, e);
            if (!e.Cancel)
                Close();
        }

        private void Close()
        {
            Form form = FindForm();
            if (form != null)
                form.Close();
        }
    }
}
