/*
 * Describes a newsletter by id, name, description and preview address. All of them are plain
 * get/set properties.
 */
namespace GabinetDAO.UIObjects.OnlineServices
{
  public class Newsletter
  {
    private int _id;
    private string _previewAddress;
    private string _name;
    private string _description;

    public int Id
    {
      get { return _id; }
      set { _id = value; }
    }

    public string PreviewAddress
    {
      get { return _previewAddress; }
      set { _previewAddress = value; }
    }


    public string Name
    {
      get { return _name; }
      set { _name = value; }
    }

    public string Description
    {
      get { return _description; }
      set { _description = value; }
    }
  }
}
