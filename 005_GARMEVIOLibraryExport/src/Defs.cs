using System;
using System.Collections.Generic;
using System.Linq;


namespace GARMEVIO.Library.Export
{
	//couldn't inherit from ObsoleteAttribute, since callers would get Obsolete warnings, and the compiler lies about the fact that it should warn for Obsolete, not only for .WithObsoleteAttribute.
	//see https://stackoverflow.com/questions/378415/obsoleteattribute-and-overriding-methods-in-c
	public class DeprecatedAttribute : Attribute
	{
	}


	/// <summary>
	/// Omitting nameForApi leaves NameForApi null, which means the plain function name is used.
	/// </summary>
	public partial class TWExport : Attribute
	{
		//nameForApi===null => use non-qualified function name (without type/namespace)
		public readonly string NameForApi;

		public readonly bool RequireAuthentication;
		public readonly bool RecursivelyValidateOrgId; //making this false essentially disables security
		public readonly bool UseBasicAuth;
		public readonly bool UseBodyAsParameter;
		public readonly bool IgnoreClient;

		/// <summary>
		/// Null when orPermissions is omitted. Duplicate names collapse in the set.
		/// </summary>
		public readonly System.Collections.Generic.HashSet<string> OrPermissions; //any one of these
		public readonly List<string> Permissions;  //all of these

		public TWExport(string nameForApi = null,
			bool requireAuthentication = true, bool recursivelyValidateOrgId = true, bool useBasicAuth = false, bool useBodyAsParameter = false, bool ignoreClient = false,
			string[] orPermissions = null,
			params string[] permissions)
		{
			// Non-short-circuit & is fine here since both operands are plain bools. Org validation
			// needs a signed-in caller, so an unauthenticated export must pass
			// recursivelyValidateOrgId: false explicitly.
			if (!requireAuthentication & recursivelyValidateOrgId)
				throw new System.ArgumentException("requireAuthentication required if recursivelyValidateOrgId");

			NameForApi = nameForApi;
			RequireAuthentication = requireAuthentication;
			RecursivelyValidateOrgId = recursivelyValidateOrgId;

			UseBasicAuth = useBasicAuth;
			UseBodyAsParameter = useBodyAsParameter;
			IgnoreClient = ignoreClient;

			OrPermissions = orPermissions?.ToHashSet();

			// Never null when the attribute is applied normally, since an omitted params argument
			// becomes an empty array, giving an empty list.
			Permissions = permissions?.ToList();
		}
	}

	public class TWRequireFlags : Attribute
	{
		public readonly string[] FlagNames;

		public TWRequireFlags(params string[] flagNames)
		{
			// A null array here would throw NullReferenceException before this check. Requiring at
			// least one name rejects a bare [TWRequireFlags].
			if (flagNames.Length == 0)
				throw new System.ArgumentException("flagNames");

			FlagNames = flagNames;
		}
	}
}
