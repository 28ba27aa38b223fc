/*
 * Base class for the data models. It adds audit and server-ID fields, a Selected flag, an
 * IsChanged dirty flag and INotifyPropertyChanged events. Raising a change event through
 * NotifyPropertyChanged normally sets IsChanged too, while the Selected setter raises its event
 * without doing so. DataChanged uses reflection to raise an event for every public property of the
 * runtime type, which refreshes bindings for a whole object at once.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Common.Model.Descriptors;

namespace Common.Model
{
    [Serializable]
    public class Models : INotifyPropertyChanged
    {
        /// <summary>
        /// Set to true by the notify helpers, and nothing in this class resets it.
        /// </summary>
        [SkipExport]
        public bool IsChanged { get; set; }
        
        private bool _selected;
        
        [SkipExport]
        public bool Selected
        {
            get => this._selected;
            // Returns early when the value is unchanged, so no event fires. It passes false so
            // that selecting a row does not mark the model as changed.
            set
            {
                if (this._selected == value) return;
                this._selected = value;
                NotifyPropertyChanged(nameof(Selected), false);
            }
        }
        
        [SkipExport] public long ID { get; set; }
        [SkipExport] public long? ServerID { get; set; }
        [SkipExport] public string CreatedBy { get; set; }
        [SkipExport] public DateTime CreationDate { get; set; }
        [SkipExport] public DateTime UpdateDate { get; set; }
        [SkipExport] public string UpdateBy { get; set; }
        [SkipExport] public bool _IsImport { get; set; }


        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Always sets IsChanged. A call with only a name binds to this overload, because the other
        /// one would need its default argument.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "")
        {
            this.IsChanged = true;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Sets IsChanged only when withChanged is true. The event is raised either way.
        /// </summary>
        protected void NotifyPropertyChanged([CallerMemberName]string propertyName = "", bool withChanged = true)
        {
            if(withChanged)
                this.IsChanged = true;
            
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Notifies every public property of the runtime type, including IsChanged and Selected
        /// themselves, unless its name is excluded. Each notification sets IsChanged. With no
        /// arguments the exclusion array is empty, not null.
        /// </summary>
        public void DataChanged(params string[] excludeProperties)
        {
            var properties = this.GetType().GetProperties();

            foreach (var pInfo in properties)
            {
                if (excludeProperties != null && excludeProperties.Contains(pInfo.Name)) continue;

                NotifyPropertyChanged(pInfo.Name);
            }
        }
        
        /// <summary>
        /// Works like the other DataChanged, but passes withChanged through, so false refreshes
        /// listeners without touching IsChanged.
        /// </summary>
        public void DataChanged(bool withChanged, params string[] excludeProperties)
        {
            var properties = this.GetType().GetProperties();

            foreach (var pInfo in properties)
            {
                if (excludeProperties != null && excludeProperties.Contains(pInfo.Name)) continue;

                NotifyPropertyChanged(pInfo.Name, withChanged);
            }
        }

        public ServerMapModel[] ServerMaps { get; set; }

        /// <summary>
        /// Starts ServerMaps as an empty array. Every derived model gets this through its implicit
        /// or explicit base constructor call.
        /// </summary>
        public Models()
        {
            ServerMaps = new ServerMapModel[0];
        }

    }
}
