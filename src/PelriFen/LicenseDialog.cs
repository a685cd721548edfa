using System;
using System.Windows.Forms;
using GarreRix.Properties;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;

namespace PelriFen
{

    public partial class LicenseDialog : Form
    {
        #region ---Definition---
        private const int INITIALSTART_MODE = 0;
        private const int HELP_MODE = 1;

        private const int EXIT_CODE_DISAGREE = 1;
        private const int EXIT_CODE_AGREE = 2;

        private const int JA_JP = 1041; //Japanese
        private const int ZH_CN = 2052; //Chinese
        private const int EN_US = 1033; //English

        private const int EM_GETSCROLLPOS = (0x0400 + 221);

        #endregion

        #region ---Field---
        private bool isAgree;
        #endregion


        [DllImport("USER32.DLL")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int Msg, int wParam, ref Point lParam);

        [DllImport("USER32.DLL")]
        private static extern bool GetScrollRange(IntPtr hWnd, int nBar, out int lpMinPos, out int lpMaxPos);


        #region ---Constructor---
        public LicenseDialog(int iMode, int cultureID)
        {
#if DEBUG
            Console.WriteLine("language:{0}", cultureID);           
#endif
            InitializeComponent();
            SetResources(iMode, cultureID);
            SetLicenceText();
        }
        #endregion

        #region ---Method---
        private void btn_agreeClick(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.WriteLine(nameof(btn_agreeClick));
            isAgree = true;
            Close();
        }

        private void btn_disagreeClick(object sender, EventArgs e)
        {
            System.Diagnostics.Debug.WriteLine(nameof(btn_disagreeClick));
            Close();
        }

        private void licenceText_VScroll(object sender, EventArgs e)
        {
            int minPos;
            int maxPos;

            GetScrollRange(licenceText.Handle, 1, out minPos, out maxPos);

            Point point = new Point(0, 0);
            SendMessage(licenceText.Handle, EM_GETSCROLLPOS, 0, ref point);

            if (maxPos - licenceText.Height - point.Y <= 0)
            {
                btnAgree.Enabled = true;
            }
        }

        private void LicenseDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isAgree)
            {
                Environment.ExitCode = EXIT_CODE_AGREE;
            }
            else
            {
                Environment.ExitCode = EXIT_CODE_DISAGREE;
            }
            System.Diagnostics.Debug.WriteLine(nameof(LicenseDialog_FormClosed));
            System.Diagnostics.Debug.WriteLine("ExitCode:{0}", Environment.ExitCode);
        }
        private void SetResources(int iMode, int cultureID)
        {
            switch (cultureID)
            {
                case JA_JP:
                    lblTitle.Text = Resources.DIALOG_TITLE_JP;
                    lblForeword.Text = (HELP_MODE == iMode) ?
                        Resources.HELP_MODE_FOREWORD_JP : Resources.INITIALSTART_MODE_FOREWORD_JP;
                    btnAgree.Text = Resources.AGREE_BUTTON_TEXT_JP;
                    btnDisagree.Text = (HELP_MODE == iMode) ?
                        Resources.CLOSE_BUTTON_TEXT_JP : Resources.DISAGREE_BUTTON_TEXT_JP;
                    break;
                case ZH_CN:
                    lblTitle.Text = Resources.DIALOG_TITLE_CH;
                    lblForeword.Text = (HELP_MODE == iMode) ?
                        Resources.HELP_MODE_FOREWORD_CH : Resources.INITIALSTART_MODE_FOREWORD_CH;
                    btnAgree.Text = Resources.AGREE_BUTTON_TEXT_CH;
                    btnDisagree.Text = (HELP_MODE == iMode) ?
                        Resources.CLOSE_BUTTON_TEXT_CH : Resources.DISAGREE_BUTTON_TEXT_CH;
                    break;
                case EN_US:
                default:
                    lblTitle.Text = Resources.DIALOG_TITLE;
                    lblForeword.Text = (HELP_MODE == iMode) ?
                        Resources.HELP_MODE_FOREWORD : Resources.INITIALSTART_MODE_FOREWORD;
                    btnAgree.Text = Resources.AGREE_BUTTON_TEXT;
                    btnDisagree.Text = (HELP_MODE == iMode) ?
                        Resources.CLOSE_BUTTON_TEXT : Resources.DISAGREE_BUTTON_TEXT;
                    break;
            }

            this.Text = Resources.DIALOG_TITLEBAR;
            btnAgree.Visible = HELP_MODE != iMode;
            btnAgree.Enabled = HELP_MODE == iMode;


            this.Font = new Font("MS UI Gothic", 9);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MaximumSize = this.Size;
            this.MinimumSize = this.Size;
        }

        private void SetLicenceText()
        {
            licenceText.LanguageOption = RichTextBoxLanguageOptions.UIFonts;

            Font fonts_bold = new Font("MS UI Gothic", 9, FontStyle.Bold);
            Font fonts_regular = new Font("MS UI Gothic", 9, FontStyle.Regular);

            var LicenseTexts = new Dictionary<string, string>()
            {
                {Resources.CHAPTER_01_TITLE, Resources.CHAPTER_01_TEXT},
                {Resources.CHAPTER_02_TITLE, Resources.CHAPTER_02_TEXT},
                {Resources.CHAPTER_03_TITLE, Resources.CHAPTER_03_TEXT},
                {Resources.CHAPTER_04_TITLE, Resources.CHAPTER_04_TEXT},
                {Resources.CHAPTER_05_TITLE, Resources.CHAPTER_05_TEXT},
                {Resources.CHAPTER_06_TITLE, Resources.CHAPTER_06_TEXT},
                {Resources.CHAPTER_07_TITLE, Resources.CHAPTER_07_TEXT},
                {Resources.CHAPTER_08_TITLE, Resources.CHAPTER_08_TEXT},
                {Resources.CHAPTER_09_TITLE, Resources.CHAPTER_09_TEXT},
                {Resources.CHAPTER_10_TITLE, Resources.CHAPTER_10_TEXT},
                {Resources.CHAPTER_11_TITLE, Resources.CHAPTER_11_TEXT},
                {Resources.CHAPTER_12_TITLE, Resources.CHAPTER_12_TEXT},
                {Resources.CHAPTER_13_TITLE, Resources.CHAPTER_13_TEXT},
                {Resources.CHAPTER_14_TITLE, Resources.CHAPTER_14_TEXT},
            };


            var LicenseTextsJP = new Dictionary<string, string>()
            {
                {Resources.CHAPTER_01_TITLE_JP, Resources.CHAPTER_01_TEXT_JP},
                {Resources.CHAPTER_02_TITLE_JP, Resources.CHAPTER_02_TEXT_JP},
                {Resources.CHAPTER_03_TITLE_JP, Resources.CHAPTER_03_TEXT_JP},
                {Resources.CHAPTER_04_TITLE_JP, Resources.CHAPTER_04_TEXT_JP},
                {Resources.CHAPTER_05_TITLE_JP, Resources.CHAPTER_05_TEXT_JP},
                {Resources.CHAPTER_06_TITLE_JP, Resources.CHAPTER_06_TEXT_JP},
                {Resources.CHAPTER_07_TITLE_JP, Resources.CHAPTER_07_TEXT_JP},
                {Resources.CHAPTER_08_TITLE_JP, Resources.CHAPTER_08_TEXT_JP},
                {Resources.CHAPTER_09_TITLE_JP, Resources.CHAPTER_09_TEXT_JP},
                {Resources.CHAPTER_10_TITLE_JP, Resources.CHAPTER_10_TEXT_JP},
                {Resources.CHAPTER_11_TITLE_JP, Resources.CHAPTER_11_TEXT_JP},
                {Resources.CHAPTER_12_TITLE_JP, Resources.CHAPTER_12_TEXT_JP},
                {Resources.CHAPTER_13_TITLE_JP, Resources.CHAPTER_13_TEXT_JP},
                {Resources.CHAPTER_14_TITLE_JP, Resources.CHAPTER_14_TEXT_JP},
            };

            foreach (var i in Enumerable.Range(0, LicenseTexts.Count()))
            {
                var LicenseText = LicenseTexts.ToList();
                licenceText.SelectionFont = fonts_bold;
                licenceText.SelectedText += LicenseText[i].Key + Environment.NewLine;
                licenceText.SelectionFont = fonts_regular;
                licenceText.SelectedText += LicenseText[i].Value + Environment.NewLine;
                licenceText.SelectedText += Environment.NewLine;

                var LicenseTextJP = LicenseTextsJP.ToList();
                licenceText.SelectionFont = fonts_bold;
                licenceText.SelectedText += LicenseTextJP[i].Key + Environment.NewLine;
                licenceText.SelectionFont = fonts_regular;
                licenceText.SelectedText += LicenseTextJP[i].Value + Environment.NewLine;
                if (i < LicenseTexts.Count() - 1)
                {
                    licenceText.SelectedText += Environment.NewLine;
                }
            }
        }


        #endregion        

   

    }



}
