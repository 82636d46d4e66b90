/*
 * A name and value pair of strings, both empty until the second constructor sets them.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class RecipeData 
  {
    public string name = "";
    public string value = "";

    public RecipeData() 
    {
    }

    public RecipeData(string name, string value) 
    {
      this.name = name;
      this.value = value;
    }
  }

}
