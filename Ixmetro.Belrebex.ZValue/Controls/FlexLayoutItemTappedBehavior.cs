/*
 * Wires tap handling onto FlexLayout children as they are added. Each added View whose GridItem
 * binding context is not Inactive gets a TapGestureRecognizer. A tap plays a brief
 * shrink-and-restore animation, then runs Command with the tapped view's binding context. The
 * behavior mirrors the layout's BindingContext so that Command can be bound against it. Detaching
 * unhooks both layout events and removes every TapGestureRecognizer from the current children.
 */
using System;
using System.Linq;
using System.Windows.Input;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Controls
{
    /// <summary>
    /// Behavior to attach TapGestureRecognizer to all items of a FlexLayout added after behavior is attached
    /// </summary>
    public class FlexLayoutItemTappedBehavior : Behavior<FlexLayout>
    {
        public static readonly BindableProperty CommandProperty = BindableProperty.Create("Command", typeof(ICommand), typeof(FlexLayoutItemTappedBehavior));

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        protected override void OnAttachedTo(FlexLayout bindable)
        {
            base.OnAttachedTo(bindable);
            // Copying the layout's context lets a binding on Command resolve against it; a null
            // context is skipped here and picked up later by the BindingContextChanged handler.
            if (bindable.BindingContext != null)
            {
                BindingContext = bindable.BindingContext;
            }
            bindable.BindingContextChanged += Bindable_BindingContextChanged;
            bindable.ChildAdded += Bindable_ChildAdded;
        }

        protected override void OnDetachingFrom(FlexLayout bindable)
        {
            base.OnDetachingFrom(bindable);
            bindable.BindingContextChanged -= Bindable_BindingContextChanged;
            bindable.ChildAdded -= Bindable_ChildAdded;
            foreach (View c in bindable.Children)
            {
                if (c != null)
                {
                    View v = c;
                    if (v.GestureRecognizers.Any())
                    {
                        // ToList snapshots the matches so removing recognizers does not modify the
                        // collection being enumerated.
                        foreach (TapGestureRecognizer t in (from x in v.GestureRecognizers where x is TapGestureRecognizer select x).ToList())
                        {
                            t.Tapped -= TappedGestureRecognizer_Tapped;
                            v.GestureRecognizers.Remove(t);
                        }
                    }
                }
            }
        }

        private void Bindable_BindingContextChanged(object sender, EventArgs e)
        {
            if (sender is FlexLayout f)
            {
                BindingContext = f.BindingContext;
            }
        }

        private void Bindable_ChildAdded(object sender, ElementEventArgs args)
        {
            View view = args.Element as View;
            // Inactive items get no recognizer, so tapping them does nothing.
            if (view != null && (args.Element.BindingContext as Model.GridItem).State != Model.GridItem.GridItemStates.Inactive)
            {
                TapGestureRecognizer t = new TapGestureRecognizer();
                t.Tapped += TappedGestureRecognizer_Tapped;
                view.GestureRecognizers.Add(t);
            }
        }

        private async void TappedGestureRecognizer_Tapped(object sender, EventArgs e)
        {
            if (sender is VisualElement v)
            {
                // Shrinks to 90% over 10 ms, then back to full size over 5 ms; awaiting both means
                // the command runs only after the animation completes.
                await v.ScaleTo(0.9, 10);
                await v.ScaleTo(1, 5);
            }
            if (sender is BindableObject bo)
            {
                if (Command != null && Command.CanExecute(null))
                {
                    // The tapped view's own BindingContext, such as its GridItem, is passed as the
                    // command parameter.
                    Command.Execute(bo.BindingContext);
                }
            }
        }
    }
}
