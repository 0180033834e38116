/*
 * Displays a settings entry with title and description labels; a tap on its inner button is
 * re-raised as OnMenuItemClicked, passing this item so subscribers can read its Category.
 */
using System;
using Xamarin.Forms;

namespace AllaVan.Controls
{
    public partial class SettingsMenuItem : Frame
    {
        public event EventHandler OnMenuItemClicked;

        public string Category { get; set; }

        public SettingsMenuItem()
        {
            InitializeComponent();
        }

        public SettingsMenuItem(string category, string title, string description)
        {
            InitializeComponent();

            Category = category;
            TitleLabel.Text = title;
            DescriptionLabel.Text = description;
        }
        void MenuItemButton_Clicked(object sender, System.EventArgs e)
        {
            // Does nothing when no handler is subscribed.
            OnMenuItemClicked?.Invoke(this, new System.EventArgs());
        }
    }
}
