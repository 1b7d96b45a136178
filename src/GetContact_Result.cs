/*
 * Carries the same scalar fields as Contact, without the Customer reference or the DSR set.
 */
namespace DataAccess
{
    public  class GetContact_Result
    {
        public int Contact_Id { get; set; }
        public string Contact_Name { get; set; }
        public string Contact_Name_BL { get; set; }
        public int Customer_Id { get; set; }
        public string Department { get; set; }
        public string Department_BL { get; set; }
        public string Mobile { get; set; }
        public bool Status { get; set; }
    }
}
