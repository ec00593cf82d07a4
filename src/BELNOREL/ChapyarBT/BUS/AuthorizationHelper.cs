/*
 * Forwards access checks to accessGroupUtils, filling in the current user from
 * mainDataBase.GlobalUserID and a password prompt when the caller gives none. Every overload ends
 * in accessGroupUtils.checkAccess or checkAccessPermission.
 */
using System;

namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// The forms' entry to the access checks of accessGroupUtils. The password prompt that an
    /// askPassword access needs is set once by the program in functionToHanldeAskingPassword.
    /// </summary>
    public class AuthorizationHelper
    {
        public static Func<bool> functionToHanldeAskingPassword;

        private static AuthorizationHelper instance;

        public static AuthorizationHelper GetInstance()
        {
            if (instance == null)
                instance = new AuthorizationHelper();
            return instance;
        }

#pragma warning disable 618
        /// <summary>
        /// A prompt passed here wins. Only when it is null does the shared
        /// functionToHanldeAskingPassword go through, and if both are null the call gets null.
        /// </summary>
        public static bool CheckAccess(programPartsEnum ppe, accessTypeEnum _AccessType, int _userID, bool showAlert = true, Func<bool> functionToHandleAskingPassword = null)
        {
            return accessGroupUtils.checkAccess(ppe, _AccessType, _userID, showAlert, functionToHandleAskingPassword ?? functionToHanldeAskingPassword);
        }

        /// <summary>
        /// The alert is shown only when showAlert, _ShowErrorMessage and showMessageBox are all
        /// true; any one of them false silences it.
        /// </summary>
        public static bool CheckAccess(programPartsEnum ppe, accessTypeEnum _AccessType = accessTypeEnum.use, bool showAlert = true, Func<bool> functionToHandleAskingPassword = null, bool _ShowErrorMessage = true, bool showMessageBox = true)
        {
            return CheckAccess(ppe, _AccessType, mainDataBase.GlobalUserID, showAlert && _ShowErrorMessage && showMessageBox, functionToHandleAskingPassword);
        }

        /// <summary>
        /// Passes a null prompt, so the shared one is used.
        /// </summary>
        public bool CheckAccess(programPartsEnum ppe, accessTypeEnum _AccessType, int _userID, bool showAlert)
        {
            return CheckAccess(ppe, _AccessType, _userID, showAlert, null);
        }

        public static bool CheckAccessPermission(PermissionListEnum action, bool showAlert = true)
        {
            return accessGroupUtils.checkAccessPermission(action, showAlert, functionToHanldeAskingPassword);
        }
#pragma warning restore 618
    }
}
