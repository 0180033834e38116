/*
 * Base for the view models: raises PropertyChanged, with the name defaulting to the calling
 * member, so a setter can call it without arguments.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace AllaVan.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
