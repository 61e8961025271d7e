/*
 * Stacks a bold title, a small detail line and a switch, and exposes the switch's state as the
 * bindable IsChecked.
 */
using Xamarin.Forms;

namespace LottoNumbers.Controls
{
    public class LabeledSwitch : ContentView
    {
        /// <summary>
        /// Defaults to two-way, so an outer binding to IsChecked receives the user's toggles
        /// without naming a mode.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty =
            BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(LabeledSwitch), false, BindingMode.TwoWay);

        readonly Label title = new Label { FontAttributes = FontAttributes.Bold };
        readonly Label detail = new Label { FontSize = Device.GetNamedSize(NamedSize.Small, typeof(Label)) };

        public LabeledSwitch()
        {
            var toggle = new Switch();
            // Binds to this control's own IsChecked, so the inner switch and IsChecked stay in
            // step in both directions.
            toggle.SetBinding(Switch.IsToggledProperty, new Binding(nameof(IsChecked), source: this));
            Content = new StackLayout { Children = { title, detail, toggle } };
        }

        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        /// <summary>
        /// Plain properties that forward to the labels' Text, with no bindable property behind
        /// them.
        /// </summary>
        public string Title
        {
            get => title.Text;
            set => title.Text = value;
        }

        public string Detail
        {
            get => detail.Text;
            set => detail.Text = value;
        }
    }
}
