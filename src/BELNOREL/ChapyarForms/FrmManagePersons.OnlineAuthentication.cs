/*
 * Gives the people chosen in the grid online accounts. A password reset is tried for each chosen
 * ID. If some fail, the user may be asked to force a price-group reset or a password reset for the
 * people held in the form's shared lists. People with no valid mobile, or whose username is taken,
 * are then listed in error boxes. A person's mobile number is the username candidate;
 * IsMobileNumberValid checks it, makes a six-digit random password, or records the person in those
 * lists. NotifyPersonHasNewPass unchecks the person's grid row and stores an SMS with the
 * password.
 */
using WelsaNex.Business.BusinessObject;
using BELNOREL.ChapyarForms.RelatedUserControls;
using BELNOREL.IChapyarForms;
using Telerik.WinControls.UI;
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Transactions;
using System.Windows.Forms;
using ChapyarHelper.ChapyarSystem.Enums;
using WelsaNex.ValueObject;
using BELNOREL.ChapyarBT;
using BELNOREL.ChapyarBT.BUS;
using BELNOREL.ChapyarBT.Utils;

namespace BELNOREL.ChapyarForms
{
    public partial class FrmManagePersons : MyRadForm, IPrewarmRefreshable
    {
        /// <summary>
        /// Static, so one instance is shared by every form of this type.
        /// </summary>
        private static PersonBus personBus = new PersonBus();

        /// <summary>
        /// فعالسازی حساب آنلاین برای لیست افرادی که در لیست تعیین شده
        /// </summary>
        private void GenerateAuthenticationForChoosedPeople()
        {
            try
            {
                // When the default online price group is not valid, nothing is reset; the alert is
                // shown and the finally block still clears the lists.
                if (IsDefaultOnlinePriceGroupValid)
                {
                    // ToList runs TryResetPassword for every chosen ID before the results are
                    // checked, so one failure does not stop the remaining IDs from being tried.
                    var resultPasswords = dgvData
                        .ChoosedIDs
                        .Select(id => new { id, resetResult = TryResetPassword(id) })
                        .ToList();

                    // When every reset succeeds no follow-up runs. Otherwise at most one follow-up
                    // runs: people missing the online price group take precedence over people who
                    // already have a username, even when both lists are filled.
                    if (resultPasswords.All(a => a.resetResult))
                    {
                        ShowComplateSuccessfullyNotification();
                    }
                    else if (_peopleWithoutOnlinePriceGroup.Any())
                    {
                        if (AskChangeOnlinePriceGroupResult())
                        {
                            // Item1 of each tuple is the person's ID; success is reported only if
                            // every forced reset succeeds, and failures get no message here.
                            var resultPricegrups = _peopleWithoutOnlinePriceGroup
                                .Select(person => new { person, resetResult = TryForceResetOnlinePriceGroup(person.Item1) })
                                .ToList();

                            if (resultPricegrups.All(a => a.resetResult))
                            {
                                ShowComplateSuccessfullyNotification();
                            }
                        }
                    }
                    else if (_peopleHaveUsername.Any())
                    {
                        if (AskForceResetPasswordResult())
                        {
                            var resultUsernames = _peopleHaveUsername
                                .Select(person => new { person, resetResult = TryForceResetPassword(person.Item1) })
                                .ToList();

                            if (resultUsernames.All(a => a.resetResult))
                            {
                                ShowComplateSuccessfullyNotification();
                            }
                        }
                    }

                    // These error lists are shown whichever branch ran above, with each tuple on
                    // its own line.
                    if (_peopleWithoutMobile.Any())
                    {
                        toolsSpace.tools.showMessageBox("خطا", InvalidMobileNumberAlert, false, string.Join(Environment.NewLine, _peopleWithoutMobile), RightToLeft.Yes);
                    }

                    if (_peopleWithInvalidUsername.Any())
                    {
                        toolsSpace.tools.showMessageBox("خطا", InvalidUsernameAlert, false, string.Join(Environment.NewLine, _peopleWithInvalidUsername), RightToLeft.Yes);
                    }
                }
                else
                {
                    toolsSpace.tools.showMessageBox("خطا", InvalidOnlinePriceGroupAlert, false, "", RightToLeft.Yes);
                    return;
                }

            }
            finally
            {
                // Clearing in finally, including after the early return or an exception, keeps
                // entries from one run out of the next.
                _peopleHaveUsername.Clear();
                _peopleWithoutMobile.Clear();
                _peopleWithoutOnlinePriceGroup.Clear();
                _peopleWithInvalidUsername.Clear();
            }
        }

        /// <summary>
        /// Bundles a person with a tuple whose Item1 is the mobile number and Item2 the plain
        /// password, as sendSMS reads them.
        /// </summary>
        struct PersonForOnlineAccount
        {
            public PersonVO person;
            public Tuple<string, string> mobileAndPassword;
        }

        /// <summary>
        /// Returns true with the mobile and a new password only when a valid mobile exists and no
        /// other person uses it as username. Otherwise the person's (Id, Name) goes into the
        /// matching error list and the out value is null.
        /// </summary>
        private bool IsMobileNumberValid(PersonVO person, out Tuple<string, string> mobileAndPassword)
        {
            using (var personSMSMobilesBus = new PersonSMSMobilesBus())
            {
                if (personSMSMobilesBus.TryGetValidMobile(person, out string mobile))
                {
                    if (IsUsernameAvailable(person, mobile))
                    {
                        var password = GenerateRandomPassword();
                        mobileAndPassword = new Tuple<string, string>(mobile, password);
                        return true;
                    }

                    // Tuple equality compares values, so Contains keeps the same person from being
                    // listed twice within one run.
                    if (!_peopleWithInvalidUsername.Contains(new Tuple<int, string>(person.Id, person.Name)))
                    {
                        _peopleWithInvalidUsername.Add(new Tuple<int, string>(person.Id, person.Name));
                    }

                    mobileAndPassword = null;
                    return false;
                }

                if (!_peopleWithoutMobile.Contains(new Tuple<int, string>(person.Id, person.Name)))
                {
                    _peopleWithoutMobile.Add(new Tuple<int, string>(person.Id, person.Name));
                }

                mobileAndPassword = null;
                return false;
            }
        }

        private static string GenerateRandomPassword()
        {
            using (var rng = RandomNumberGenerator.Create())
            {
                var bytes = new byte[4];
                rng.GetBytes(bytes);
                // The uint modulo 899999 gives 0 to 899998, so the result is a six-digit number
                // from 100000 to 999998; for example, a value of 1000000 gives 100001 and so
                // 200001.
                return (100000 + BitConverter.ToUInt32(bytes, 0) % 899999).ToString();
            }
        }

        private static bool DoesPersonHasOnlinePriceGroup(PersonVO person)
        {
            // A person counts as having the online price group only when their group equals the
            // configured default ID; any other group does not count.
            return person.OnlinePriceGroupID == ConfigWrapper.Instance.DefaultOnlinePriceGroupId;
        }

        private static bool IsUsernameAvailable(PersonVO person, string username)
        {
            var personObj = new personClass();
            try
            {
                personObj.openConnection();
                var reader = personObj.selectRelToColumn(personEnum.USERNAME.ToString(), username, "", "", 0);
                // Only the row loaded by InitializeVariables is compared. If it has the same
                // person's ID, the username already belongs to them and counts as available.
                if (reader.HasRows)
                {
                    personObj.InitializeVariables(reader, true, false);
                    if (personObj.ID != person.Id)
                    {
                        return false;
                    }
                }
                return true;
            }
            finally
            {
                // Runs on both return paths and on an exception, so the connection is closed
                // however the check ends.
                personObj.closeConnection();
            }
        }

        /// <summary>
        /// پس از ثبت کلمه عبور جدید، انتخاب ردیف فرد برداشته و کلمه عبور برایش پیامک می شود
        /// </summary>
        private void NotifyPersonHasNewPass(ref PersonVO person, ref Tuple<string, string> mobileAndPassword)
        {
            // Wraps both arguments in one value so each helper takes a single parameter.
            var a = new PersonForOnlineAccount { person = person, mobileAndPassword = mobileAndPassword };
            ClearRowIsChoosedCell(ref a);
            sendSMS(ref a);
        }

        private void ClearRowIsChoosedCell(ref PersonForOnlineAccount a)
        {
            var personId = a.person.Id;
            // Takes the first master template row whose id cell matches. If there is none, no row
            // changes and the SMS is still sent.
            var row =
                dgvData
                .MasterTemplate
                .Rows
                .FirstOrDefault(r => r.Cells["id"].Value.ToInt() == personId);

            if (row != null)
            {
                row.Cells[dgvData.ChooseColumnName].Value = false;
            }
        }

        private static void sendSMS(ref PersonForOnlineAccount a)
        {
            using (var order = new orderClass())
            {
                // The order carries only the person's ID into calcSMSString. The item, cheque and
                // other arguments are new or default values, and the password is passed as the
                // last argument.
                order.PERSON_ID = a.person.Id;

                var sms = new smsMessageClass();

                var smsStr = variable.calcSMSString(
                    ConfigWrapper.Instance.ResetPasswordSMSTemplate
                    , order
                    , new orderItemsClass()
                    , refTypeEnum.DefaultRefType
                    , new ChequeClass()
                    , financeType.DefaultFinanceType
                    , 0
                    , ""
                    , out bool hasCheque
                    , default, a.mobileAndPassword.Item2);

                // Records the message for the mobile in Item1, with the person as its reference,
                // the current time and the hasCheque flag returned by calcSMSString.
                sms.insert("", a.mobileAndPassword.Item1, smsStr, "", a.person.Id, refTypeEnum.Person
                    , BELNOREL.Enums.smsStatusEnum.DefaultSmsStatus
                    , -1
                    , false
                    , DateTime.Now
                    , BELNOREL.IChapyarBT.Enums.smsTypeEnum.DefaultSmsType
                    , hasCheque
                    , -1
                    , ""
                    , default(DateTime)
                    , ""
                    , BELNOREL.IChapyarBT.Enums.TelegramKeyboardTypeEnum.None);
            }
        }
    }
}
