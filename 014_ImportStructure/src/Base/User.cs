/*
 * Read-only user account that a Structure exposes through Users, with a numeric Id, name parts,
 * identifying numbers, a login and an Active flag.
 */
namespace Import.Structure.Base
{
    public abstract class User
    {
        public abstract int Id { get; }
        public abstract string FirstName { get; }
        public abstract string MiddleName { get; }
        public abstract string LastName { get; }
        public abstract string Pesel { get; }
        public abstract string NPWZ { get; }
        public abstract string Login { get; }
        public abstract bool Active { get; }
    }
}
