using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;

namespace Fenberia.Data.Models
{
    /// <summary>
    /// Since the different setting in the Combo need to communicate with backend sever,
    /// We need create a common data structure to represent those settings
    /// E.g., 'Id' means the server's setting value, and 'Name' means the setting value displayed in Combo
    /// </summary>
    public class CommonData : ObservableObject
    {
        /// <summary>
        /// Id, StringValue, IntValue, ObjectValue, Objects, Uri, ServiceRegion, ServiceNetwork and
        /// Locale are plain properties that raise no PropertyChanged. Bound views will not see
        /// later changes to them.
        /// </summary>
        public string Id { get; set; }

        private string _MessageId;
        public string MessageId
        {
            get { return _MessageId; }
            // Set raises PropertyChanged only when the new value differs from the stored one.
            set { Set(() => MessageId, ref _MessageId, value); }
        }

        private string _Name;
        public string Name
        {
            get { return _Name; }
            set { Set(() => Name, ref _Name, value); }
        }

        private bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set { Set(() => IsSelected, ref _IsSelected, value); }
        }

        private bool _IsChecked;
        public bool IsChecked
        {
            get { return _IsChecked; }
            set { Set(() => IsChecked, ref _IsChecked, value); }
        }

        public string StringValue { get; set; }

        public int IntValue { get; set; }

        public object ObjectValue { get; set; }

        public IList<Object> Objects { get; set; }

        public Uri Uri { get; set; }

        public string ServiceRegion { get; set; }

        public ServiceNetworks ServiceNetwork { get; set; }
        public string Locale { get; set; }
    }
}
