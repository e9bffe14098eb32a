// Stand-in for the cloud API: a phone number for text messages, checked by a code (SMSVerificationService).
// No text message can be sent from here: each attempt is kept with the code the stand-in makes up,
// and its delivery is a line of the stand-in's log (its standard output). The right code keeps the
// phone as the signed-in user's VerifiedSMSPhone in their notification preferences; removing it
// clears the phone and the choices to be told by text message.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;
using NotificationPreferences = GARMEVIO.Notifications.Contracts.NotificationPreferences;
using SMSVerifyCodeResult = GARMEVIO.Notifications.Contracts.SMSVerifyCodeResult;

namespace CloudApi
{
  public partial class Rules
  {
    private const string AttemptsBucket = "SMSVerificationService.Attempt";

    private static readonly Random Codes = new Random();

    [Answers("SMSVerificationService.SendVerificationCode")]
    private JToken SendVerificationCode(Call call)
    {
      var attempt = new JObject {
        ["AttemptId"] = Guid.NewGuid(), ["Phone"] = call.Json("phone"), ["Code"] = Codes.Next(1000000).ToString("D6"),
        ["UserId"] = call.Session?["UserId"], ["OrgId"] = call.OrgId
      };
      Store.Save(AttemptsBucket, new[] { "AttemptId" }, attempt);
      Console.WriteLine($"Text message to {attempt["Phone"]}: your verification code is {attempt["Code"]}");
      return attempt["AttemptId"];
    }

    [Answers("SMSVerificationService.VerifyCode")]
    private JToken VerifyCode(Call call)
    {
      var attempt = Store.All(AttemptsBucket).FirstOrDefault(a => Values.Same(a["AttemptId"], call.Json("SMSVerificationAttemptId")));
      if (attempt == null || !Values.Same(attempt["Code"], call.Json("verificationCode")))
        return JToken.FromObject(SMSVerifyCodeResult.Unsuccessful);
      var preferences = (JObject)Preferences<NotificationPreferences>(call, attempt["UserId"]);
      preferences["VerifiedSMSPhone"] = attempt["Phone"];
      Store.Save(typeof(NotificationPreferences), preferences);
      return JToken.FromObject(SMSVerifyCodeResult.Successful);
    }

    [Answers("SMSVerificationService.RemoveVerifiedSMSPhone")]
    private JToken RemoveVerifiedSMSPhone(Call call)
    {
      var preferences = (JObject)Preferences<NotificationPreferences>(call, call.Session?["UserId"]);
      preferences["VerifiedSMSPhone"] = null;
      foreach (var bySMS in preferences.Properties().Where(p => p.Name.EndsWith("BySMS")))
        bySMS.Value = false;
      Store.Save(typeof(NotificationPreferences), preferences);
      return null;
    }
  }
}
