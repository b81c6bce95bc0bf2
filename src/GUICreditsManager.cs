/*
 * Defines one credits entry: its section kind plus English and French text.
 */
using UnityEngine;

public struct CreditsConfig
{
	public CreditsSectionType SectionType;
	public string EnglishString;
	public string FrenchString;
}

public enum CreditsSectionType
{
	title,
	text,
	emptyLine,
	url,
	invalid
}
