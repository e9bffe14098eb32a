using System.Collections.Generic;

namespace GARMEVIO.Safety.Contracts.Users;

/// <summary>
/// Mobile payload for a training user. The short field names are what clients send and receive, so
/// renaming a field changes that format.
/// </summary>
public class MobileTrainingUser
{
    /// <summary>
    /// The only field with no initializer, so it stays null until set while every other field
    /// starts as an empty string.
    /// </summary>
    public string sessionToken;
    public string a = "";       //AccountId
    public string t = "";       //TrainingUserId
    public string u = "";       //UserId
    public string uuid = "";
    public string tuuid = "";   //TabletUUID
    public string un = "";      //Username
    public string p = "";       //Password
    public string e = "";       //EMail Address
    public string f = "";       //FirstName
    public string l = "";       //LastName
    public string aud = "";     //AllowUserDelete
    public string g = "";       //ActiveAccountId
    public string csnt = "";    //Can start new trainings
}

/// <summary>
/// Same layout as the training user, with scan-specific flags in place of the training ones.
/// </summary>
public class MobileSafetyScanUser
{
    public string sessionToken;
    public string a = "";   //AccountId
    public string s = "";   //ScanUserId
    public string u = "";   //UserId
    public string uuid = "";
    public string tuuid = "";   //TabletUUID
    public string un = "";      //Username
    public string p = "";       //Password
    public string e = "";       //EMail Address
    public string f = "";       //FirstName
    public string l = "";       //LastName
    public string sel = "";     //security level
    /// <summary>
    /// Full names, unlike their neighbours, but still part of the payload format, so keep them as
    /// they are.
    /// </summary>
    public string AllowEdit = "";  //AllowEdit
    public string AllowReplace = "";  //AllowReplace

}

/// <summary>
/// Here s means Active. In the JSA class s is Status and in the forms class it is the user id, so
/// the same short name differs by class.
/// </summary>
public class MobileObservationsUser
{
    public string sessionToken;
    public string a = "";       //AccountId
    public string o = "";       //ObsUserId
    public string u = "";       //UserId
    public string uuid = "";
    public string tuuid = "";   //TabletUUID
    public string un = "";      //Username
    public string p = "";       //Password
    public string e = "";       //EMail Address
    public string f = "";       //FirstName
    public string l = "";       //LastName
    public string s = "";       //Active
    public string sel = "";     //Security Level ID
}

/// <summary>
/// The widest mobile record: on top of the shared identity fields it carries approval and hazard
/// flags, all as strings.
/// </summary>
public class MobileJSAUser
{
    public string sessionToken;
    public string a = "";       //AccountId
    public string j = "";       //JsaUserId
    public string u = "";       //UserId
    public string uuid = "";
    public string tuuid = "";   //TabletUUID
    public string un = "";      //Username
    public string p = "";       //Password
    public string e = "";       //EMail Address
    public string f = "";       //FirstName
    public string l = "";       //LastName
    public string s = "";       //Status
    public string sel = "";     //Security Level ID
    public string aah = "";     //AllowAddHazards
    public string aac = "";     //AllowAddControls
    public string aud = "";     //Allow User Delete
    public string dt = "";      //Default Title
    public string ra = "";      //Require Approvals
    public string al = "";      //Approval Level
    public string ug = "";      //UserDailyJsaGroupPref

}

/// <summary>
/// Identity fields only, with no security level or flags.
/// </summary>
public class MobileIncidentUser
{
    public string sessionToken;
    public string a = "";       //AccountId
    public string i = "";       //IncidentUserId
    public string u = "";       //UserId
    public string uuid = "";
    public string tuuid = "";   //TabletUUID
    public string un = "";      //Username
    public string p = "";       //Password
    public string e = "";       //EMail Address
    public string f = "";       //FirstName
    public string l = "";       //LastName
}

public class MobileFormsUser
{
    public string sessionToken;
    public string a = "";   //AccountId
    public string s = "";   //FormsUserId
    public string u = "";   //UserId
    public string uuid = "";
    public string tuuid = "";   //TabletUUID
    public string un = "";      //Username
    public string p = "";       //Password
    public string e = "";       //EMail Address
    public string f = "";       //FirstName
    public string l = "";       //LastName
    public string sel = "";     //security level
}


/// <summary>
/// Uses its own names: t is the tablet UUID here, while in the training class t is the user id. The
/// username and password live in n and m.
/// </summary>
public class MobileInspectionUser
{
    public string sessionToken;
    public string u = "";   //UserID
    public string i = "";   //InspectionUserID
    public string j = "";   //JobUserID
    public string t = "";   //TabletUUID
    public string a = "";   //AccountID
    public string n = "";   //Username
    public string m = "";   //Password
    public string ssl = ""; //SecurityLevel
    public string ssls = "";    //SecurityLevelSyncs
    public string ap = "";  //AllowLocationPanorama
    /// <summary>
    /// The only non-string field. It defaults to true, so an instance that never sets it reads as
    /// free.
    /// </summary>
    public bool isFree = true; // Free or Paid - Licence
} 

/// <summary>
/// Groups the per-module mobile users behind one platform login.
/// </summary>
public class MobilePlatformUser
{
    /// <summary>
    /// Every list starts empty, so callers can Add without null checks. The public setters can
    /// still replace a list with null.
    /// </summary>
    public MobilePlatformUser()
    {
        this.MobileTrainingUsers = new List<MobileTrainingUser>(); 
        this.MobileSafetyScanUsers = new List<MobileSafetyScanUser>(); 
        this.MobileObservationsUsers = new List<MobileObservationsUser>(); 
        this.MobileJSAUsers = new List<MobileJSAUser>(); 
        this.MobileIncidentUsers = new List<MobileIncidentUser>(); 
        this.MobileFormsUsers = new List<MobileFormsUser>(); 
        this.MobileInspectionUsers = new List<MobileInspectionUser>();
    }

    public string SessionToken { get; set; }
    public List<MobileTrainingUser> MobileTrainingUsers { get; set; }
    public List<MobileSafetyScanUser> MobileSafetyScanUsers { get; set; }
    public List<MobileObservationsUser> MobileObservationsUsers { get; set; }
    public List<MobileJSAUser> MobileJSAUsers { get; set; }
    public List<MobileIncidentUser> MobileIncidentUsers { get; set; }
    public List<MobileFormsUser> MobileFormsUsers { get; set; }
    public List<MobileInspectionUser> MobileInspectionUsers { get; set; }
    public string PlatformUsername { get; set; }
}
