using Avalonia;
using Avalonia.Controls;
using Avalonia.Data;

namespace OcctCoreGui.TemplatedControls.Buttons
{
    /// <summary>
    /// A button that shows its number and, like a radio button of a group bound to one number, is
    /// checked while SelectedNumber equals its Number; clicking it selects its number.
    /// </summary>
    public class NumberedRadioButton : Button
    {
        public static readonly StyledProperty<int> NumberProperty =
            AvaloniaProperty.Register<NumberedRadioButton, int>(nameof(Number));

        public static readonly StyledProperty<int> SelectedNumberProperty =
            AvaloniaProperty.Register<NumberedRadioButton, int>(nameof(SelectedNumber), defaultBindingMode: BindingMode.TwoWay);

        public NumberedRadioButton()
        {
            // Both numbers start at 0, so the button starts checked.
            PseudoClasses.Set(":checked", IsChecked);
        }

        public int Number
        {
            get => GetValue(NumberProperty);
            set => SetValue(NumberProperty, value);
        }

        public int SelectedNumber
        {
            get => GetValue(SelectedNumberProperty);
            set => SetValue(SelectedNumberProperty, value);
        }

        public bool IsChecked => Number == SelectedNumber;

        protected override void OnClick()
        {
            SelectedNumber = Number;
            base.OnClick();
        }

        protected override void OnPropertyChanged(AvaloniaPropertyChangedEventArgs change)
        {
            base.OnPropertyChanged(change);
            if (change.Property == NumberProperty || change.Property == SelectedNumberProperty)
                PseudoClasses.Set(":checked", IsChecked);
        }
    }
}
