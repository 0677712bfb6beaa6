/*
 * Central database: the config row, the program's users and their tasks, and the dealers.
 */
using LinqToDB.Mapping;
using System;

namespace FinDataLib
{
    /// <summary>
    /// The program's settings row; APIKey goes with every call to the API.
    /// </summary>
    [Table("LBConfig")]
    public class LBConfig : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public string APIKey { get; set; }
    }

    /// <summary>
    /// A user of the program. Password holds the lower-case hex SHA-256 of the UTF-8 password,
    /// as MariaDB's SHA2(password, 256) gives it.
    /// </summary>
    [Table("Users")]
    public class User : Entity
    {
        [Column, PrimaryKey, Identity] public int UserID { get; set; }
        [Column] public string UserName { get; set; }
        [Column] public string Password { get; set; }
        [Column] public string Email { get; set; }
        [Column] public bool IsActive { get; set; }
        [Column] public string MailSignature { get; set; }
    }

    [Table("UserTasks")]
    public class UserTask : Entity
    {
        [Column, PrimaryKey, Identity] public int TaskId { get; set; }
        [Column] public DateTime TaskDate { get; set; }
        [Column] public DateTime ActionDate { get; set; }
        [Column] public int ActionType { get; set; }
        [Column] public int Priority { get; set; }
        [Column] public int LayByID { get; set; }
        [Column] public string Description { get; set; }
        [Column] public bool ActionCompleted { get; set; }
    }

    /// <summary>
    /// Links a task to a user; TaskCompleted is 0 while the user's part is open.
    /// </summary>
    [Table("UserTasksUsers")]
    public class UserTasksUser : Entity
    {
        [Column, PrimaryKey, Identity] public int ID { get; set; }
        [Column] public int TaskId { get; set; }
        [Column] public int UserID { get; set; }
        [Column] public int TaskCompleted { get; set; }
    }

    /// <summary>
    /// A dealer (branch). BranchDatabase names the dealer's branch database on the same server.
    /// </summary>
    [Table("DealerInfo")]
    public class DealerInfo : Entity
    {
        [Column, PrimaryKey, Identity] public int DealerId { get; set; }
        [Column] public string RegisteredName { get; set; }
        [Column] public string TradingName { get; set; }
        [Column] public string EmailAddress { get; set; }
        [Column] public string DebtorsNumber { get; set; }
        [Column] public string BranchDatabase { get; set; }
        /// <summary>
        /// The company group the dealer belongs to (CompanyGroup.GroupID); 0 for none.
        /// </summary>
        [Column] public int GroupID { get; set; }
    }

    /// <summary>
    /// A company group: dealers of one owner, kept together (ctrlCompanyGroups).
    /// </summary>
    [Table("CompanyGroup")]
    public class CompanyGroup : Entity
    {
        [Column, PrimaryKey, Identity] public int GroupID { get; set; }
        [Column] public string GroupName { get; set; }
    }
}
