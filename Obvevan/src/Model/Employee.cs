/*
 * An employee's first name, last name and department, with a FullName derived from the two names.
 */
namespace Obvevan.Model
{
    public class Employee
    {
        public string FirstName { get; set; }

        public string LastName { get; set; }

        public string FullName
        {
            get
            {
                // Joins the names with a single space character. A null name becomes empty, so a
                // null FirstName gives a leading space.
                return FirstName + ' ' + LastName;
            }
        }
        public string Department { get; set; }
    }
}
