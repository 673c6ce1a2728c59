/*
 * Walks a WPF element collection and replaces texts with localised strings. Each key is the
 * element's Name plus a suffix: "Header" for a GroupBox, "Content" for a ContentControl and "Text"
 * for a TextBlock. Grids and GroupBox contents are walked recursively. An empty lookup result
 * leaves the design-time text in place. Other panel types are not descended into.
 */
using NetworkChanger2.Main.Utils;
using System;
using System.Windows;
using System.Windows.Controls;

namespace NetworkChanger2.Main.Services
{
    class LocalisationServices
    {
        static LocalisationHandler loc = LocalisationHandler.instance();

        LocalisationServices() { }


        internal static void ApplyLoc(UIElementCollection uIElementCollection)
        {
            

            string identifier;
            string localisedVal;
            foreach (UIElement uiele in uIElementCollection)
            {
                Console.WriteLine(uiele.GetType().Name);
                // Order matters: GroupBox derives from ContentControl, so it must be tested before
                // the ContentControl branch or its header key would never be used.
                if (uiele is Grid)
                {
                    ApplyLoc(((Grid)uiele).Children);
                }else if(uiele is GroupBox)
                {
                    GroupBox group = (GroupBox)uiele;
                    identifier = group.Name + "Header";
                    if (!(localisedVal = loc.str(identifier)).Equals(""))
                    {
                        group.Header = localisedVal;
                    }
                    // This assumes the GroupBox content is a Grid; any other content makes the
                    // cast throw.
                    ApplyLoc(((Grid)group.Content).Children);
                }
                else if(uiele is ContentControl)
                {
                    ContentControl content = (ContentControl)uiele;
                    // For example, a button named "delButton" looks up "delButtonContent".
                    identifier = content.Name+"Content";
                    if (!(localisedVal = loc.str(identifier)).Equals(""))
                    {
                        content.Content = localisedVal;
                    }
                }
                else if(uiele is TextBlock)
                {
                    TextBlock block = (TextBlock)uiele;
                    identifier = block.Name+"Text";
                    if (!(localisedVal = loc.str(identifier)).Equals(""))
                    {
                        block.Text = localisedVal;
                    }
                }
                
            }
        }
    }
}
