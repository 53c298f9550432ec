/*
 * Supplies two fixed skin strings through one read-only property.
 */
namespace DevExpress.UserSkins.LorleTixWifi {
	using System.Windows.Forms;
	
   public class LorleTixWifiSkin {
    public LorleTixWifiSkin() {
    }


    public string[] SkinInfo1 { 
      get {
    // Each read builds a new array, so a caller's edits never carry over.
    return new string[] { "Skin_LorleTix", "skin_lorletix." };
      }
    }
	}
}
