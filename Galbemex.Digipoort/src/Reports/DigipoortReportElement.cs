/*
 * Base for every report part: each subclass builds its XML in ConvertToXml, exposed through Xml,
 * can check itself in a Validate override, and uses the static helpers to create attributes.
 */
using System;
using System.Xml.Linq;

namespace Galbemex.Digipoort.Reports;

public abstract class DigipoortReportElement
{
	/// <summary>
	/// Rebuilt on every read, never cached.
	/// </summary>
	public XElement Xml => ConvertToXml();

	protected abstract XElement ConvertToXml();

	public virtual void Validate()
	{
	}

	internal static XAttribute CreateNamespaceAttribute(string xmlName, XNamespace xmlNamespace)
	{
		if (xmlNamespace == null)
		{
			throw new ArgumentNullException("xmlNamespace");
		}
		// Produces an xmlns:prefix declaration binding the given prefix to the namespace.
		return new XAttribute(XNamespace.Xmlns + xmlName, xmlNamespace.ToString());
	}

	internal static XAttribute CreateAttribute(XNamespace xmlNamespace, string name, string value)
	{
		return new XAttribute(xmlNamespace + name, value);
	}

	internal static XAttribute CreateAttribute(string name, string value)
	{
		return new XAttribute(name, value);
	}
}
