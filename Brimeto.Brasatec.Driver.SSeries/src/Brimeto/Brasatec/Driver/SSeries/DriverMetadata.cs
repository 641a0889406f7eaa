namespace Brimeto.Brasatec.Driver.SSeries
{
	using System;
	using DriverCommon;

	class DriverMetadata : IDriverInformation
	{
		#region Consructors

		public DriverMetadata()
		{
		}

		#endregion


		#region Public Properties

		public Guid UniqueId
		{
			get { return new Guid("BD1D6250-A7CA-4f25-8FC1-B4F2CC2B8E53"); }
		}

		public string DisplayName
		{
			get { return "Brimeto S-Series Driver"; }
		}

		public string Version
		{
			get
			{
				// GetType() resolves to DriverMetadata, so this reports the driver assembly's own
				// version.
				Version assemblyVersion = this.GetType().Assembly.GetName().Version;
				return assemblyVersion.ToString();
			}
		}

		public string Copyright
		{
			get { return "(C) 2011, Brimeto Navigation Ltd."; }
		}

		public string LicenseName
		{
			get { return "BrimetoSSeries"; }
		}
		#endregion
	}
}
