/*
 * Combines a recipe header with one of its versions. The header covers recipeId, recipeTitle, the
 * part with bomVersion, processVersion and revisionIndex, processStep and the station. The version
 * covers recipeVersionId, recipeVersion, title, description, the active flag, comment and the
 * validFrom to validTo range. Strings default to empty, numbers to 0, and active to false.
 */
namespace com.daltenor.mes.imsapi.domain.container {

  public class RecipeHeaderAndVersion 
  {
    public int recipeId;
    public string recipeTitle = "";
    public int partId;
    public string partNumber = "";
    public int bomVersion;
    public int processVersion;
    public string revisionIndex = "";
    public int processStep;
    public int stationId;
    public string stationNumber = "";
    public int recipeVersionId;
    /// <summary>
    /// Held as a double, unlike bomVersion and processVersion, which are ints.
    /// </summary>
    public double recipeVersion;
    public string recipeVersionTitle = "";
    public string recipeVersionDescription = "";
    public bool active;
    public string comment = "";
    public long validFrom;
    public long validTo;

    public RecipeHeaderAndVersion() 
    {
    }

    /// <summary>
    /// Stores eighteen arguments as given. Seven ints (recipeId, partId, bomVersion,
    /// processVersion, processStep, stationId, recipeVersionId) share a type, so swapping any two
    /// still compiles. Nothing checks that partId matches partNumber or stationId matches
    /// stationNumber.
    /// </summary>
    public RecipeHeaderAndVersion(int recipeId, string recipeTitle, int partId, string partNumber, int bomVersion, int processVersion, string revisionIndex, int processStep, int stationId, string stationNumber, int recipeVersionId, double recipeVersion, string recipeVersionTitle, string recipeVersionDescription, bool active, string comment, long validFrom, long validTo) 
    {
      this.recipeId = recipeId;
      this.recipeTitle = recipeTitle;
      this.partId = partId;
      this.partNumber = partNumber;
      this.bomVersion = bomVersion;
      this.processVersion = processVersion;
      this.revisionIndex = revisionIndex;
      this.processStep = processStep;
      this.stationId = stationId;
      this.stationNumber = stationNumber;
      this.recipeVersionId = recipeVersionId;
      this.recipeVersion = recipeVersion;
      this.recipeVersionTitle = recipeVersionTitle;
      this.recipeVersionDescription = recipeVersionDescription;
      this.active = active;
      this.comment = comment;
      this.validFrom = validFrom;
      this.validTo = validTo;
    }
  }

}
