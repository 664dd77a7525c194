using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Orinoco
{
  /// <summary>
  /// Model class providing access to all model data; implementes Singleton pattern.
  /// </summary>
  public class Model
  {
    /// <summary>
    /// TableData object (model data)
    /// </summary>
    public TableData Table { get { return tableData; } }
    /// <summary>
    /// bool indicating if the model is black-white
    /// </summary>
    public bool BlackWhite { get { return blackWhite; } }
    /// <summary>
    /// returns the number of functions currently in the model
    /// </summary>
    public int FunctionCounter { get { return functionCounter; } }

    /// <summary>
    /// returns the origin date
    /// </summary>
    public static DateTime OriginDateTime { get { return originDateTime; } }
      

    /// <summary>
    /// List of all functions currently existing in the model
    /// </summary>
    private List<Function> Functions = new List<Function>();
    /// <summary>
    /// TableData object of the model
    /// </summary>
    private TableData tableData = new TableData();
    /// <summary>
    /// Singleton instance
    /// </summary>
    private static Model model = null;
    /// <summary>
    /// bool indicating if the model is black-white
    /// </summary>
    private bool blackWhite = false;
    /// <summary>
    /// number of functions currently in the model
    /// </summary>
    private int functionCounter = 0;

    /// <summary>
    /// origin date (= 1899-12-30)
    /// </summary>
    private static DateTime originDateTime = new DateTime(1899, 12, 30, 0, 0, 0);

    /// <summary>
    /// private constructor due to Singleton pattern
    /// </summary>
    private Model ()
	  {
	  }

    /// <summary>
    /// Inserts a new Function object into the model
    /// </summary>
    /// <returns>Function object</returns>
    public Function NewFunction()
    {
      // The counter only grows, so ids handed to new functions are never reused even if functions
      // leave the list; AddFunction does not advance it.
      functionCounter++;
      Function neu = new Function(functionCounter);
      Functions.Add(neu);
      return neu;
    }

    /// <summary>
    /// Adds a Function object to the model
    /// </summary>
    /// <param name="f">Function object</param>
    public void AddFunction(Function f)
    {
      // Unlike NewFunction this does not touch functionCounter, so the counter can differ from the
      // list size.
      Functions.Add(f);
    }

    /// <summary>
    /// Returns the Singleton instance
    /// </summary>
    /// <returns>Model object</returns>
    public static Model GetInstance()
    {
      // Lazy creation without locking; two threads calling this at once could each build an
      // instance.
      if (model == null)
      {
        model = new Model();
      }
      return model;
    }

    /// <summary>
    /// Returns a list of all functions
    /// </summary>
    /// <returns>List object of all functions</returns>
    public IList<Function> GetModelFunctionList()
    {
      // Returns the live internal list, not a copy; callers that add or remove change the model
      // directly.
      return Functions;
    }

    /// <summary>
    /// Returns a specific Function object
    /// </summary>
    /// <param name="name_p">Function name</param>
    /// <returns>Function object</returns>
    public Function GetFunction(String name_p)
    {
      // Linear search returning the first match; if two functions share a name, later ones are
      // unreachable here.
      foreach(Function f in Functions)
      {
        if(f.Name == name_p)
          return f;
      }
      // Null when no function has that name, so callers must check.
      return null;
    }

    /// <summary>
    /// Sets the model black-white state
    /// </summary>
    /// <param name="IsBlackWhite">bool indicating black-white state</param>
    public void SetBlackWhiteState(bool IsBlackWhite)
    {
      // The flag is stored first and then pushed to every existing function so all stay in the
      // same state.
      blackWhite = IsBlackWhite;
      foreach(Function f in Functions)
      {
        f.SetBlackWhiteState(IsBlackWhite);
      }
    }
  }
}
