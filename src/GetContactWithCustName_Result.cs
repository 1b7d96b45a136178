/*
 * Carries the GetContact_Result fields plus the owning customer's two name fields.
 */
namespace DataAccess
{
    public  class GetContactWithCustName_Result
    {
        public int Contact_Id { get; set; }
        public string Contact_Name { get; set; }
        public string Contact_Name_BL { get; set; }
        public int Customer_Id { get; set; }
        public string Department { get; set; }
        public string Department_BL { get; set; }
        public string Mobile { get; set; }
        public bool Status { get; set; }
        public string Customer_Name { get; set; }
        public string Customer_Name_BL { get; set; }
    }
}
