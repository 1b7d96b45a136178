/*
 * Result row listing one diagram with its database, name, id and owner details.
 */
namespace DataAccess
{
    public partial class sp_helpdiagrams_Result
    {
        public string Database { get; set; }
        public string Name { get; set; }
        public int ID { get; set; }
        public string Owner { get; set; }
        public int OwnerID { get; set; }
    }
}
