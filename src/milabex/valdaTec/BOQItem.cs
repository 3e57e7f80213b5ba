/*
 * Holds one BOQ item with its parent link, item type, code, description, unit and price.
 */
namespace valdaTec
{
    public class BOQItem
    {
        /// <summary>
        /// WPGID and WPParentGID are not set here and stay Guid.Empty until assigned separately.
        /// </summary>
        public BOQItem(int id, int parentId, int itemType, string code, string description, string unit, double price)
        {
            Id = id;
            ParentId = parentId;
            ItemType = itemType;
            Description = description;
            Unit = unit;
            Price = price;
            Code = code;
        }

        public int Id { get; set; } //zero base.. same as position in table
        public int ParentId { get; set; } //parent ID
        public System.Guid WPGID { get; set; }
        public System.Guid WPParentGID { get; set; }
        public int ItemType { get; set; }
        public string Description { get; set; }
        public string Unit { get; set; }
        public double Price { get; set; }
        public string Code { get; set; }
    }
}
