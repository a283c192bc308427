/*
 * One role row read from CSV; an empty RoleName rejects the line.
 */
namespace Common
{
    public class Role
    {
        [Required]
        public string RoleName { get; set; }
    }
}
