/*
 * Keeps the active SkinManageModel in a static field and announces it through the static
 * SkinChanged event. Assigning CurrentSkinModel raises nothing. Only LoadSkin notifies, passing
 * the model as the sender.
 */
using System;
using System.Collections;
       
namespace Configtion
{
   public class SkinManager
    {
       public static Hashtable skinsCache = new Hashtable();
       private static SkinManageModel currentSkinModel=new SkinManageModel();
       public static SkinManageModel CurrentSkinModel
{
    get { return currentSkinModel; }
    set
    {
        if (currentSkinModel == value)
            return;
        currentSkinModel = value;
    }
}
       
       

       public static event EventHandler SkinChanged;
       public static void  LoadSkin()
       {
           if (SkinChanged != null)
           {
               SkinChanged(currentSkinModel, EventArgs.Empty);
           }
       }

      

     
    }
}
