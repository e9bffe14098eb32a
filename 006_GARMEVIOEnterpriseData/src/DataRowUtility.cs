/*
 * Extension that gives a nullable struct to one of two callbacks: the value setter when it has a
 * value, otherwise the null setter.
 */
using System;

namespace GARMEVIO.Enterprise.Data
{
	internal static class DataRowUtility
	{
		public static void SetNullable<T>(this T? prop, Action<T> setValue, Action setNull)
			where T : struct
		{
			if (prop.HasValue)
			{
				setValue(prop.Value);
			}
			else
			{
				setNull();
			}
		}
	}
}
