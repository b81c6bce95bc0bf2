using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// A text to show: a text id with its format args, or a list of texts joined by Separator. An id that
/// the strings table lacks shows as the id itself.
/// </summary>
public class LocalizedText
{
	private readonly string _id;
	private readonly object[] _args;
	private readonly List<LocalizedText> _parts;

	public LocalizedText()
	{
		_parts = new List<LocalizedText>();
	}

	public LocalizedText(string id, params object[] args)
	{
		_id = id;
		_args = args;
	}

	public string Separator { get; set; } = " ";

	public void Add(LocalizedText text)
	{
		_parts.Add(text);
	}

	/// <summary>
	/// The text for display; an arg that is a LocalizedText gives its own text.
	/// </summary>
	public override string ToString()
	{
		if (_parts != null)
		{
			return string.Join(Separator, _parts);
		}
		string format = Databases.LocalizationDB.GetString(_id) ?? _id;
		return _args.Length == 0 ? format : string.Format(CultureInfo.InvariantCulture, format, _args);
	}
}
