/*
 * Plain data holder for a customer's name, address, contact details and a free comment.
 */
namespace Ixmetro.Belrebex.ZValue.Model
{
    /// <summary>
    /// The customer's details printed with the result; empty until typed.
    /// </summary>
    public class PrintInformation
    {
        /// <summary>
        /// Each field starts as an empty string, so a field never set reads as empty, not null.
        /// </summary>
        public string FirstName { get; set; } = string.Empty;
        public string LastName { get; set; } = string.Empty;
        public string Street { get; set; } = string.Empty;
        public string Zip { get; set; } = string.Empty;
        public string City { get; set; } = string.Empty;
        public string Country { get; set; } = string.Empty;
        public string EMail { get; set; } = string.Empty;
        public string Phone { get; set; } = string.Empty;
        public string Comment { get; set; } = string.Empty;
    }
}
