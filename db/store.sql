-- The project's own objects in the store database: the id list type and the access check
-- that UStoreDbRepository.FilterAllowedEntityIdsWithSqlQuery calls.
CREATE DOMAIN dbo."BralaLia_IntList" AS int[];

-- Per entity id: allowed when one of the user's groups holds that permission type on that
-- entity in that store.
CREATE FUNCTION dbo."BralaLia_fn_ACL_IsAccessAllowedByList"("UserID" int, "StoreId" int, "PermissionTypeID" int, "EntityIDs" dbo."BralaLia_IntList")
RETURNS TABLE ("EntityID" int, "IsAccessAllowed" boolean)
LANGUAGE sql STABLE AS $$
    SELECT e.id, EXISTS (
        SELECT 1
        FROM dbo."UserGroupMembership" m
        JOIN dbo."Permission" p ON p."UserGroupID" = m."UserGroupID"
        WHERE m."UserID" = $1 AND p."StoreID" = $2 AND p."PermissionTypeID" = $3 AND p."EntityID" = e.id)
    FROM unnest($4) AS e(id)
$$;
