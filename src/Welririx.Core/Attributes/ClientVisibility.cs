/*
 * Attribute naming a visibility level, allowed on any target. The parameterless constructor leaves
 * Visibility at Public, the enum's first value; the components here mark UnderlyingDataStore with
 * Framework.
 */
using System;

namespace Welririx.Core.Attributes
{
	/// <summary>Says which callers may see a member.</summary>
	[AttributeUsage(AttributeTargets.All)]
	public class ClientVisibility : Attribute
	{
		public enum VisibilityLevel
		{
			Public, Client, ClientVisible, AvailableToAll, Shared, Package, Assembly, Internal, Helper, Framework,
			Restricted, Hidden, HideOnAll, NoClientAccess, PrintOnly, PrivateClientData, APOLLO_PRIVATE,
			[Obsolete("Use Hidden instead.")]
			Underlying
		}

		public ClientVisibility() { }

		public ClientVisibility(VisibilityLevel visibility)
		{
			Visibility = visibility;
		}

		public VisibilityLevel Visibility { get; set; }
	}
}
