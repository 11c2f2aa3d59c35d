/*
 * Declares the dbo.CLI_Motivo_SituacionCliente mapping with only change notification:
 * PropertyChanging is raised with one reused empty-name args object, PropertyChanged with new args
 * naming the property, and neither helper raises anything when no handler is attached.
 */
using System;
using System.ComponentModel;

namespace BD
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CLI_Motivo_SituacionCliente")]
	public partial class CLI_Motivo_SituacionCliente : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		public CLI_Motivo_SituacionCliente()
		{
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
