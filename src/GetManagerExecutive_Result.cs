/*
 * Carries a manager and executive link by ids, plus a name.
 */
namespace DataAccess
{
    public  class GetManagerExecutive_Result
    {
        public int Manager_Exec_Id { get; set; }
        public int Executive_Id { get; set; }
        public int Manager_Id { get; set; }
        public string Name { get; set; }
    }
}
