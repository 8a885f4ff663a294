/*
 * Names one bedding setup by id and description text.
 */
namespace PmsAbstract
{
    public class clsPmsBeddingConfiguration 
    {
        public clsPmsBeddingConfiguration() : base()
        {
        }
        /// <summary>
        /// An int id with no check for range or uniqueness.
        /// </summary>
        public int BeddingId { get; set; }
        public string BeddingDesciption { get; set; }
    }
}
