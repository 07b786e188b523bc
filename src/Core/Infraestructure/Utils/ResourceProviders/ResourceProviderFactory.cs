/*
 * Translates label keys through the Labels resources embedded in this assembly, using the current
 * UI culture.
 */
using System.Resources;

namespace Ralrolio.Core.Infraestructure.Utils.ResourceProviders
{
	public static class ResourceProviderFactory
	{
		static readonly ResourceManager Labels = new ResourceManager("Ralrolio.Core.Infraestructure.Utils.ResourceProviders.Labels", typeof(ResourceProviderFactory).Assembly);

		public static string TranslateLabel(string label)
		{
			return Labels.GetString(label);
		}

		public static string TranslateLabelWithColon(string label)
		{
			// A key missing from the resources makes GetString return null, so this returns just
			// ":".
			return TranslateLabel(label) + ":";
		}
	}
}
