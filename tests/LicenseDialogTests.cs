/*
 * xUnit tests that build the license dialog from a mode and a language ID. They check its
 * foreword, button texts and states, the localized strings, the chapter order of the license text,
 * the scroll gate on Agree, and the exit codes the two buttons set. Each test finds controls by
 * name through the Find helper.
 */
using System;
using System.Windows.Forms;
using PelriFen;
using Xunit;

namespace GarreRix.Tests
{
    public class LicenseDialogTests : IDisposable
    {
        /// <summary>
        /// Searches only the dialog's direct children and takes the first match, so a control that
        /// is missing or nested in a container throws here.
        /// </summary>
        private static T Find<T>(Form dialog, string name) where T : Control
        {
            return (T)dialog.Controls.Find(name, false)[0];
        }

        public void Dispose()
        {
            // xUnit disposes the class after each test, so this resets the exit code that the
            // Agree and Disagree tests set.
            Environment.ExitCode = 0;
        }

        /// <summary>
        /// Mode 0 asks for acceptance, with Agree visible but disabled. Mode 1 shows an accepted
        /// agreement, with Agree hidden and the second button reading Close.
        /// </summary>
        [Theory]
        [InlineData(0, "Please read the agreement below to the end. Click Agree to accept it.", "Disagree", true, false)]
        [InlineData(1, "This is the license agreement that you accepted.", "Close", false, true)]
        public void ModeSetsForewordAndButtons(int mode, string foreword, string secondButton, bool agreeVisible, bool agreeEnabled)
        {
            using (var dialog = new LicenseDialog(mode, 1033))
            {
                Assert.Equal(foreword, Find<Label>(dialog, "lblForeword").Text);
                Assert.Equal(secondButton, Find<Button>(dialog, "btnDisagree").Text);
                Assert.Equal(agreeEnabled, Find<Button>(dialog, "btnAgree").Enabled);
                // Visible reads false until the form is shown, so it is checked only after Show.
                dialog.Show();
                Assert.Equal(agreeVisible, Find<Button>(dialog, "btnAgree").Visible);
            }
        }

        /// <summary>
        /// The unknown ID 9999 falls back to English, and the window caption stays English for
        /// every ID.
        /// </summary>
        [Theory]
        [InlineData(1041, "ソフトウェア使用許諾契約", "同意する", "同意しない")]
        [InlineData(2052, "软件许可协议", "同意", "不同意")]
        [InlineData(9999, "Software License Agreement", "Agree", "Disagree")]
        public void LanguageIdPicksStrings(int cultureID, string title, string agree, string disagree)
        {
            using (var dialog = new LicenseDialog(0, cultureID))
            {
                Assert.Equal("License Agreement", dialog.Text);
                Assert.Equal(title, Find<Label>(dialog, "lblTitle").Text);
                Assert.Equal(agree, Find<Button>(dialog, "btnAgree").Text);
                Assert.Equal(disagree, Find<Button>(dialog, "btnDisagree").Text);
            }
        }

        [Fact]
        public void LicenceTextHoldsChaptersInOrderEnglishThenJapanese()
        {
            using (var dialog = new LicenseDialog(0, 1033))
            {
                string text = Find<RichTextBox>(dialog, "licenceText").Text;
                int at = 0;
                foreach (var part in new[] { "1. Definitions", "\"Software\" means", "1. 定義", "「本ソフトウェア」とは",
                    "2. Grant of License", "2. 使用許諾", "13. 分離可能性", "14. Entire Agreement", "14. 完全合意", "関する完全な合意です。" })
                {
                    // A missing part gives -1, which fails against at, since at is never negative.
                    // A part found before the previous one also fails.
                    int next = text.IndexOf(part, StringComparison.Ordinal);
                    Assert.True(next >= at, part);
                    at = next;
                }
            }
        }

        [Fact]
        public void AgreeWaitsForTheEndOfTheText()
        {
            using (var dialog = new LicenseDialog(0, 1033))
            {
                var box = Find<RichTextBox>(dialog, "licenceText");
                var agree = Find<Button>(dialog, "btnAgree");
                // Starting at the top keeps Agree disabled when the dialog first appears.
                box.SelectionStart = 0;
                dialog.Show();
                Assert.False(agree.Enabled);
                // Scrolling halfway is not enough to enable Agree.
                box.SelectionStart = box.TextLength / 2;
                box.ScrollToCaret();
                Assert.False(agree.Enabled);
                // Only scrolling the caret to the very end enables Agree.
                box.SelectionStart = box.TextLength;
                box.ScrollToCaret();
                Assert.True(agree.Enabled);
            }
        }

        [Fact]
        public void AgreeExitsWithTwo()
        {
            // Agree sets exit code 2, which Dispose then resets.
            var dialog = new LicenseDialog(0, 1033);
            dialog.Show();
            Find<Button>(dialog, "btnAgree").PerformClick();
            Assert.Equal(2, Environment.ExitCode);
        }

        [Fact]
        public void DisagreeExitsWithOne()
        {
            // Disagree sets exit code 1.
            var dialog = new LicenseDialog(0, 1033);
            dialog.Show();
            Find<Button>(dialog, "btnDisagree").PerformClick();
            Assert.Equal(1, Environment.ExitCode);
        }
    }
}
