/*
 * Query values: a brand id plus an optional editor employee id, editor access level id and user
 * employee id.
 */
namespace Lib_Common.Shared.Dto
{
    public class PermissionLevelPosByEmp_GetDTO
    {
        public string BrandId { get; set; }
        public int? EditorEmpId { get; set; }
        public int? EditorAccessLevelId { get; set; }
        public int? UserEmpId { get; set; }
    }
}
