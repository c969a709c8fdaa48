/*
 * Abstract base that gives every derived entity a string Id. It cannot be created directly.
 */
namespace Obvevan.Model
{
    public abstract class BaseEntity
    {
        public string Id { get; set; }

        protected BaseEntity()
        {

        }

    }
}
