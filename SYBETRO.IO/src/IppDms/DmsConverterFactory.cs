/*
 * Picks the converter for a DMS element or a Pw object. The static constructor builds every
 * IDmsSingleConverter found by reflection and indexes them by PwType and IpeType. When a
 * converter's type collides with one already indexed, both go to a list that is searched by
 * content, and that type leaves the dictionary. Lookups try the dictionary first, then the list,
 * and throw ArgumentException when nothing fits.
 */
using SYBETRO.PW.PWObjects;
using SYBETRO.Tools.CommonTools;
using System;
using System.Collections.Generic;

namespace SYBETRO.IO.IppDms
{
	public static class DmsConverterFactory
	{
		private static List<IDmsSingleConverter> _allConverters = new List<IDmsSingleConverter>();
		private static Dictionary<Type, IDmsSingleConverter> _ipeDictionary = new Dictionary<Type, IDmsSingleConverter>();
		private static Dictionary<Type, IDmsSingleConverter> _pwDictionary = new Dictionary<Type, IDmsSingleConverter>();

		/// <summary>
		/// Converters here are tried in insertion order, and the first whose CanConvertFrom check
		/// passes wins.
		/// </summary>
		private static List<IDmsSingleConverter> _ContentDependingConverters = new List<IDmsSingleConverter>();

		static DmsConverterFactory()
		{
			_allConverters.AddRange(ReflectionUtil.CreateClassesFrom<IDmsSingleConverter>());

			foreach (var converter in _allConverters)
			{
				if (_pwDictionary.TryGetValue(converter.PwType, out var other) == true)
				{
					_ContentDependingConverters.Add(converter);
					_ContentDependingConverters.Add(other);
					_pwDictionary.Remove(converter.PwType);
				}
				else
				{
					_pwDictionary.Add(converter.PwType, converter);
				}

				if (_ipeDictionary.TryGetValue(converter.IpeType, out other) == true)
				{
					_ContentDependingConverters.Add(converter);
					_ContentDependingConverters.Add(other);
					_ipeDictionary.Remove(converter.IpeType);
				}
				else
				{
					_ipeDictionary.Add(converter.IpeType, converter);
				}
			}
		}

		public static IDmsSingleConverter GetConverter(IPE_Single ipe)
		{
			if (_ipeDictionary.TryGetValue(ipe.GetType(), out var converter) == false)
			{
				foreach (var converter2 in _ContentDependingConverters)
				{
					if (converter2.CanConvertFromIpe(ipe) == true)
						return converter2;
				}

				throw new ArgumentException("No valid Converter for " + ipe.GetType().Name + ". Elementname: " + ipe.name);
			}
			else
			{
				// A dictionary hit is still checked, and a rejection throws at once without trying
				// the list.
				if (converter.CanConvertFromIpe(ipe) == false)
				{
					throw new ArgumentException("No valid Converter for " + ipe.GetType().Name + ". Elementname: " + ipe.name);
				}
				else
				{
					return converter;
				}
			}
		}

		public static IDmsSingleConverter GetConverter(IPwObject pwObject)
		{
			if (_pwDictionary.TryGetValue(pwObject.GetType(), out var converter) == false)
			{
				foreach (var converter2 in _ContentDependingConverters)
				{
					if (converter2.CanConvertFromPw(pwObject) == true)
						return converter2;
				}

				throw new ArgumentException("No valid Converter for " + pwObject.GetType().Name + ". Elementname: " + pwObject.Name);
			}

			// Unlike the IPE overload, a dictionary hit is returned without calling
			// CanConvertFromPw.
			return converter;
		}

		public static IDmsSingleConverter GetConverter(IPwObject pwObject, IPE_Geometric ipe)
		{
			if (ipe == null)
				return GetConverter(pwObject);

			// The IPE type lookup takes precedence and is not checked with CanConvertFromIpe. A
			// content-dependent IPE type falls back to the Pw lookup.
			if (_ipeDictionary.TryGetValue(ipe.GetType(), out var converter) == false)
			{
				converter = GetConverter(pwObject);
			}

			return converter;
		}
	}
}
