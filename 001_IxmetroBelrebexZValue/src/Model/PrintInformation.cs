namespace Ixmetro.Belrebex.ZValue.Model
{
    /// <summary>
    /// The customer's details printed with the result.
    /// </summary>
    public class PrintInformation
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Street { get; set; }
        public string Zip { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string EMail { get; set; }
        public string Phone { get; set; }
        public string Comment { get; set; }
    }
}
