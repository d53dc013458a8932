/*
 * Plain dictionary record for an orthopedic product: numeric id, code, name, and the IsRepair and
 * IsOtherStuff flags. It holds no logic, and every property reads and writes its backing field
 * directly.
 */
namespace GabinetDAO.UIObjects.Dictionaries
{
    public class OrthopedicProduct
    {
        private int _id;
        private string _code;
        private string _name;
        private bool _isRepair;
        private bool _isOtherStuff;

        public int Id { get { return this._id; } set { this._id = value; } }
        public string Code { get { return this._code; } set { this._code = value; } }
        public string Name { get { return this._name; } set { this._name = value; } }
        public bool IsRepair { get { return this._isRepair; } set { this._isRepair = value; } }
        public bool IsOtherStuff { get { return this._isOtherStuff; } set { this._isOtherStuff = value; } }
    }
}
