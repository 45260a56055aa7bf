/*
 * Renames a Revit view to a prefixed name and reports whether it ends up with exactly that name.
 * In retry mode, numbered variants are tried after a mismatch. A final mismatch can be logged as a
 * warning.
 */
using LanvoDex.ElementUtils;
using LanvoDex.Revit.FramingExtensions4D.Forms.AssemblyErrorReport;
using LanvoDex.Revit.FramingExtensions4D.Resources.ML;
using LanvoDex.WorkshopDrawings.Assembly.Log;
using Autodesk.Revit.DB;



namespace LanvoDex.Revit.FramingExtensions4D.Classes.WorkShop {
  public class ViewConfigItem {

    /// <summary>
    /// Returns true for a null view, a blank prefixed name, or a swallowed exception.
    /// </summary>
    public bool SetViewName( View view, string name, string viewNamePrefix = "", bool tryToSetOtherNameIfFailedToSetPassedOne = false, bool addErrorsToLog = true ) {
      try {
        if( view != null && ( !string.IsNullOrWhiteSpace( viewNamePrefix + name ) ) ) {
          if( tryToSetOtherNameIfFailedToSetPassedOne ) {
            string newName = name;

            string namePrefix = newName;

            // Strips trailing digits but keeps at least one character: "Section 12" becomes
            // "Section ".
            while( namePrefix.Length > 1
              && char.IsDigit( namePrefix[ namePrefix.Length - 1 ] ) ) {
              namePrefix = namePrefix.Substring( 0, ( namePrefix.Length - 1 ) );
            }

            for( int i = 1; i <= 50; i++ ) {
              try {
                view.SetViewName( viewNamePrefix + newName );

                if( view.GetViewName() == ( viewNamePrefix + newName ) )
                {
                  break;
                }
                else {
                  // On a mismatch, the next pass uses namePrefix, a space and the counter, so
                  // "Section 12" next tries "Section 1".
                  if( namePrefix[ namePrefix.Length - 1 ] != ' ' ) {
                    namePrefix += " ";
                  }
                  //might try to rename the view if new name is wrong
                  newName = namePrefix + i;
                }
              }
              catch {
                // After a throw, the next pass uses the unstripped name plus the counter, with no
                // space.
                newName = name + i;
              }
            }
          }
          else {
            // A failed rename leaves the old name, which the check below reports.
            try { view.SetViewName( viewNamePrefix + name ); } catch { }
          }
          // A numbered variant from the loop still counts as failure here.
          if( view.GetViewName() != ( viewNamePrefix + name ) ) {
            if( addErrorsToLog ) {
              AssemblyErrorLoger.Log( ReportItemType.Warning, view, string.Format( SmartAssembliesML.GetString( SmartAssemblies.warnSettingAssemblyViewNameFailed ), viewNamePrefix + name ) );
            }

            return false;
          }
        }
      }
      catch {
      }

      return true;
    }
  }
}
