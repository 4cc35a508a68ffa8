/*
 * Reduces a city name to an uppercase key of letters and digits only, so spellings that differ in
 * case, punctuation, spacing or common abbreviations compare equal. Direction, saint, mount, fort
 * and township abbreviations are expanded to full words, "TOWNSHIP OF X" and "BOROUGH OF X" become
 * suffix forms, and "TOWN OF", "CITY OF" and parenthesised text are dropped. Each step rewrites
 * the previous step's result, so the order of the replacements matters. For example, "St. Louis
 * (MO)" becomes "SAINTLOUIS".
 */
using System;
using System.Text.RegularExpressions;

namespace nemsisbase
{
	public static class CityHelper
	{
		public static string NormalizeCity(string city)
		{
			// A null city throws a NullReferenceException here, and an empty string comes back
			// empty.
			string normal = city.ToUpper().Trim();
			// Dotted compass pairs are handled first. Otherwise " N.W." would meet the
			// single-letter rules below, become "NORTHW.", and the "W." would no longer follow
			// whitespace.
			if (normal.Contains("N.W."))
			{
				normal = normal.Replace("N.W.", "NORTHWEST");
			}
			if (normal.Contains("N.E."))
			{
				normal = normal.Replace("N.E.", "NORTHEAST");
			}
			if (normal.Contains("S.E."))
			{
				normal = normal.Replace("S.E.", "SOUTHEAST");
			}
			if (normal.Contains("S.W."))
			{
				normal = normal.Replace("S.W.", "SOUTHWEST");
			}

			// The prefix is moved to a suffix, so "TOWNSHIP OF HOPE" becomes " HOPE TOWNSHIP" and
			// later "HOPETOWNSHIP". Text before the prefix is kept in front.
			normal = Regex.Replace(normal, @"(.+?)?(TOWNSHIP OF)(.*)?", "$1$3 TOWNSHIP", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(.+?)?(BOROUGH OF)(.*)?", "$1$3 BOROUGH", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"TOWN OF", "", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"CITY OF", "", RegexOptions.IgnoreCase);

			// The leading whitespace and the trailing dot or space are consumed with the
			// abbreviation, so "PORT ST LUCIE" becomes "PORTSAINTLUCIE". This is harmless because
			// all separators are stripped at the end.
			normal = Regex.Replace(normal, @"(^|\s)ST(\.|\s)", "SAINT", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)STE(\.|\s)", "SAINTE", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)MT(\.|\s)", "MOUNT", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)FT(\.|\s)", "FORT", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)E(\.|\s)", "EAST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)W(\.|\s)", "WEST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)N(\.|\s)", "NORTH", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)S(\.|\s)", "SOUTH", RegexOptions.IgnoreCase);

			// A lone compass letter at the end of the name has no trailing dot or space, so the
			// rules above miss it. For example, "JACKSON N" becomes "JACKSONNORTH".
			normal = Regex.Replace(normal, @"(^|\s)N$", "NORTH", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)S$", "SOUTH", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)E$", "EAST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)W$", "WEST", RegexOptions.IgnoreCase);

			normal = Regex.Replace(normal, @"(^|\s)NW$", "NORTHWEST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)NE$", "NORTHEAST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)SW$", "SOUTHWEST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)SE$", "SOUTHEAST", RegexOptions.IgnoreCase);


			// "TWP" is expanded only when it ends the name or is followed by a dot.
			normal = Regex.Replace(normal, @"(^|\s)TWP(\.|$)", "TOWNSHIP", RegexOptions.IgnoreCase);

			normal = Regex.Replace(normal, @"(^|\s)NW\.", "NORTHWEST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)NE\.", "NORTHEAST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)SW\.", "SOUTHWEST", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"(^|\s)SE\.", "SOUTHEAST", RegexOptions.IgnoreCase);

			// strip anything left in parentheses
			normal = Regex.Replace(normal, @"\([^()]*\)", "");

			// Only ASCII letters and digits survive this step.
			normal = Regex.Replace(normal, @"[^A-Za-z0-9]", "", RegexOptions.IgnoreCase);
			normal = Regex.Replace(normal, @"\s", "", RegexOptions.IgnoreCase);
			normal = normal.Trim().ToUpper();

			return normal;
		}
	}
}
