/*
 * Lets a settings object announce that all its values changed at once. NotifyConfigChanged
 * reflects over the public instance members declared on the runtime type itself, such as
 * MinTransConfig, and raises PropertyChanged for each name. Accessor methods like get_TID and
 * methods like Clear are announced too.
 */
using BelroLix.Annotations;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace BelroLix
{
    public class NotifySettings: INotifySettings, INotifyPropertyChanged
    {
        public void NotifyConfigChanged()
        {
            Type t = this.GetType();
            MemberInfo[] members = t.GetMembers(BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance);
            foreach (MemberInfo member in members)
            {
                OnPropertyChanged(member.Name);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
