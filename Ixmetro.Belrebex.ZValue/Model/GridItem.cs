/*
 * A bindable grid tile: each property setter stores a new value and raises PropertyChanged with
 * that property's name only when the value differs, so bound views refresh without redundant
 * notifications. Command is a plain public field, so changing it raises no event. All three
 * constructors fill the same properties. The first fixes the icon size at 40, while the other two
 * derive it from a scale argument offset by 15, and only the last sets State.
 */
using System.ComponentModel;
using Xamarin.Forms;

namespace Ixmetro.Belrebex.ZValue.Model
{
    public class GridItem : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the notifying properties below; they are written only through those
        /// setters, including inside the constructors.
        /// </summary>
        private string _Name;
        private string _AdditionalName;
        private ImageSource _Icon;
        private GridItemStates _State;
        private short _Tag;
        private float _IconSize;

        /// <summary>
        /// Public field rather than property, so assigning it never notifies bindings; the
        /// constructors copy the command string into it unchanged.
        /// </summary>
        public string Command;

        public event PropertyChangedEventHandler PropertyChanged;

        public string Name
        {
            get { return _Name; }
            set
            {
                if (value != _Name)
                {
                    _Name = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Name"));
                }
            }
        }

        public string AdditionalName
        {
            get { return _AdditionalName; }
            set
            {
                if (value != _AdditionalName)
                {
                    _AdditionalName = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("AdditionalName"));
                }
            }
        }

        public ImageSource Icon
        {
            get { return _Icon; }
            set
            {
                // ImageSource is a class, so this comparison is by reference unless the type
                // overloads the operator; assigning a new but equivalent source still raises the
                // event.
                if (value != _Icon)
                {
                    _Icon = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Icon"));
                }
            }
        }

        public GridItemStates State
        {
            get { return _State; }
            set
            {
                if (value != _State)
                {
                    _State = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("State"));
                }
            }
        }

        public short Tag
        {
            get { return _Tag; }
            set
            {
                if (value != _Tag)
                {
                    _Tag = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("Tag"));
                }
            }
        }

        public float IconSize
        {
            get { return _IconSize; }
            set
            {
                // Exact float comparison: any difference, however small, counts as a change and
                // notifies.
                if (value != _IconSize)
                {
                    _IconSize = value;
                    PropertyChanged?.Invoke(this, new PropertyChangedEventArgs("IconSize"));
                }
            }
        }

        /// <summary>
        /// State is not assigned here, so it keeps the enum default, Active, its first member.
        /// </summary>
        public GridItem(string name, string additionalName, string command, short tag, string imageSource)
        {
            Name = name;
            AdditionalName = additionalName;
            Command = command;
            Tag = tag;
            // The string is turned into an ImageSource by the Xamarin.Forms implicit conversion
            // from string.
            Icon = imageSource;            
            IconSize = 40;
        }

        public GridItem(string name, string additionalName, string command, short tag, string imageSource, float iconScale)
        {
            Name = name;
            AdditionalName = additionalName;
            Tag = tag;
            Command = command;
            Icon = imageSource;
            // The size is the scale plus 15, so an iconScale of 25 gives 40, the same size the
            // first constructor uses.
            IconSize = 15 + iconScale;
        }

        public GridItem(string name, string additionalName, string command, short tag, string imageSource, float iconScale, GridItemStates state)
        {
            Name = name;
            AdditionalName = additionalName;
            Tag = tag;
            Command = command;
            Icon = imageSource;            
            IconSize = 15 + iconScale;
            State = state;
        }

        /// <summary>
        /// Active is the first member and therefore the default value of State when a constructor
        /// does not set it.
        /// </summary>
        public enum GridItemStates
        {
            Active, Inactive, Highlighted, Selected
        }
    }
}
