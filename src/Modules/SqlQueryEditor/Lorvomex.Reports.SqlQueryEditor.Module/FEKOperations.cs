/*
 * Adds permission Guids to one static HashSet that every caller shares; UnionWith skips Guids
 * already present, so registering the same Guids again changes nothing.
 */
using System;
using System.Collections.Generic;

namespace Lorvomex.Common.Users {
    public static class FEKOperations {
        public static ISet<Guid> PermissionRelations { get; } = new HashSet<Guid>();

        public static void RegisterPermissionRelations(Guid[] permissionGuids) {
            PermissionRelations.UnionWith(permissionGuids);
        }
    }
}
