using System;
using System.Collections.Generic;

/// <summary>
/// Holds open generic definitions to compare with GetGenericTypeDefinition results.
/// </summary>
internal static class TypeChecks
{
	public static readonly System.Type listType;

	public static readonly System.Type nullableType;

	public static readonly System.Type dictionaryType;

	public static readonly System.Type enumerableType;

	static TypeChecks()
	{
		listType = typeof(List<>);
		nullableType = typeof(Nullable<>);
		dictionaryType = typeof(Dictionary<,>);
		enumerableType = typeof(IEnumerable<>);
	}

	public static bool IsNullable(System.Type a)
	{
		// The check comes first because GetGenericTypeDefinition throws for non-generic types.
		if (a.IsGenericType)
		{
			// int? yields true; List<int> is generic but still yields false.
			return a.GetGenericTypeDefinition() == TypeChecks.nullableType;
		}
		return false;
	}
}
