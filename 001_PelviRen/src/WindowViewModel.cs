/*
 * A serializable view model carrying an Id string, with a helper that raises PropertyChanged for a
 * given property name.
 */
using System;
using System.ComponentModel;

namespace PelviRen
{
    [Serializable]
    public class WindowViewModel : INotifyPropertyChanged
    {        

        #region INotifyPropertyChanged Members

        public string Id { get; set; }

        private void NotifyPropertyChanged(string propertyName)
        {
            // No subscribers means a null event, so nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion
    }
}
