/*
 * Wraps a string and a nullable short in properties that call the inherited OnPropertyChanged with
 * the property's name when the new value differs or IsInitializing is true; otherwise the
 * assignment is skipped.
 */
using Veldevo.SageFramework.Dal.Common;
using Veldevo.SageFramework.Dal.Common.Attributes;
using Newtonsoft.Json;
namespace Veldevo.SageFramework.Dal._100C.Dto
{
	internal class P_INTSTATART : SageObjectV1
	{
		private string p_intstatart;
		private short? cbindice;

		public string P_IntStatArt
		{
			get { return p_intstatart; }
			set
			{
				if (p_intstatart != value || IsInitializing)
				{
					p_intstatart = value;
					OnPropertyChanged("P_IntStatArt");
				}
			}
		}
		public short? cbIndice
		{
			get { return cbindice; }
			set
			{
				if (cbindice != value || IsInitializing)
				{
					cbindice = value;
					OnPropertyChanged("cbIndice");
				}
			}
		}

		/// <summary>
		/// Resets through the setters, giving cbIndice 0 rather than null.
		/// </summary>
		public override void Initialize()
		{
			this.P_IntStatArt = null;
			this.cbIndice = 0;
		}
	}
}
