namespace Agilent.SA.Vsa
{
  /// <summary>
  /// Add compability for VSA macros
  /// </summary>
  public interface IMacroRun
  {
    /// <summary>
    /// Execute the macro
    /// </summary>
    void Run(Application app);
  }
}
