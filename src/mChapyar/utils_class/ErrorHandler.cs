/*
 * Records exceptions in an append-only text log beside the executable, keeps every formatted entry
 * in a process-wide in-memory list, and can show an entry to the user in a modal error form.
 * writeSqlError turns each SqlError into text and passes it to writeError as the helper string.
 * writeError builds one entry (error id, timestamp, class and sub-error, helper text, message,
 * stack trace and every inner exception), appends it to error_log.txt, and then opens the dialog
 * if asked. ListOfErrors is the shared state: writeError's finally block adds to it on every call,
 * and ERRORS_UNTIL_NOW reads it back newest first.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using toolsSpace;

namespace mChapyar.utils_class
{
    /// <summary>
    /// خطا هندلر
    /// </summary>
    public static class ListOfErrors
    {
        /// <summary>
        /// لیست خطاهای اتفاق افتاده تا به حال در نرم افزار
        /// </summary>
        public static List<string> errorsUntilNow = new List<string>();

        /// <summary>
        /// خطاهای اتفاق افتاده تا الان
        /// </summary>
        public static string ERRORS_UNTIL_NOW
        {
            get
            {
                // Reverse works on the enumerated sequence, so the stored list keeps its order
                // while the text comes out newest first. Each stored entry already ends in CRLF
                // from writeError, so joining with another CRLF leaves a blank line between
                // entries.
                return string.Join("\r\n", errorsUntilNow.AsEnumerable().Reverse());
            }
        }
    }

    /// <summary>
    /// خطا هندلر
    /// </summary>
    public class errorHandler
    {
        /// <summary>
        /// کلاس نوشتن یک خطا
        /// </summary>
        /// <param name="_class">کلاس مربوط به خطاست</param>
        /// <param name="_subErr">زیر کلاس مورد نظر</param>
        /// <param name="_ex">خطای استثنا شده</param>
        /// <param name="show_messageBox">
        /// نشان دادن خطا به کاربر
        /// پیشفرض همه جا نمایش می دهیم
        /// جز در رابطه با تراکنش های مالی
        /// که باید خاموشش کنیم
        /// و این خطا فقط در فایل ثبت شود
        /// </param>
        /// <param name="_programmerHelperString">
        /// این پارامتر یک متن ساده ممکن است باشد
        /// در مواردی که شبه کد سفارش در لینک هاست
        /// استفاده می کنیم
        /// </param>
        /// <param name="_isFeedBack">بک فید جهت ارسال اتوماتیک به لینک هاست یا نه</param>
        /// <param name="_sendImmediately">برای ارسال بلافاصله ایمیل</param>
        /// <returns></returns>
        public static bool writeError(classEnum _class, subErrors _subErr, Exception _ex,
            bool show_messageBox = true, string _programmerHelperString = "", bool _isFeedBack = false, bool _sendImmediately = false)
        {
            StreamWriter sw = null;
            string msgBoxTextBuilder = "";
            // The path is inside the application folder and is opened in append mode below, so
            // entries build up across runs. If the folder cannot be written to, the StreamWriter
            // constructor throws and the catch path takes over.
            string path = (Application.StartupPath + "\\error_log.txt");
            try
            {
                // ### defence code for managing lock mechanisms
                if (_ex is System.Transactions.TransactionException & show_messageBox)
                {
                    tools.showMessageBox("خطا", "مشکل در تراکنش - دلیل خطا یکی از موارد زیر می‌باشد" +
                        "\r\nزمان تراکنش به پایان رسیده است" +
                        "\r\nتراکنش نامعتبر است" +
                        "\r\n\r\nبعد از بستن همه فرم‌های مربوط به مالی، دوباره امتحان کنید",
                        false);

                    // With the flag off, the detailed error form is skipped, but the full entry is
                    // still written to the file and added to the in-memory list.
                    show_messageBox = false;
                }

                using (sw = new StreamWriter(path, true))
                {
                    msgBoxTextBuilder += "\r\n";
                    // The id is get_errorNumber's class-sub string, so enum values 4 and 7 give
                    // 4-7. The same id is passed to the dialog later.
                    msgBoxTextBuilder += "id: " + get_errorNumber(_class, _subErr) + " " +
                        tools.miladiToShamsiString(DateTime.Now, false, true, false) + " --> " +
                        _class.ToString() + " -->" + _subErr.ToString() + " : ";
                    msgBoxTextBuilder += _programmerHelperString + "\r\n";
                    msgBoxTextBuilder += _ex.Message + "\r\n";
                    msgBoxTextBuilder += _ex.StackTrace + " \r\n ";

                    // Each pass replaces _ex with its inner exception, so a chain of A wrapping B
                    // wrapping C logs A, then B and C each between @@@ markers. After the loop,
                    // _ex points at the innermost exception.
                    while (_ex.InnerException != null)
                    {
                        _ex = _ex.InnerException;
                        msgBoxTextBuilder += "@@@ INNER EXCEPTION: \r\n";
                        msgBoxTextBuilder += _ex.Message + "\r\n";
                        msgBoxTextBuilder += _ex.StackTrace + " \r\n ";
                        msgBoxTextBuilder += "@@@ END OF INNER EXCEPTION: \r\n";
                    }

                    msgBoxTextBuilder += "**********************************************************\r\n";

                    if (sw != null)
                        sw.WriteLine(msgBoxTextBuilder);
                }
                // The dialog opens only after the using block has written and disposed the writer,
                // so the file already has the entry while the modal form is open. An exception
                // thrown by the dialog also lands in the catch below.
                if (show_messageBox)
                {
                    showErrorMessageBox(msgBoxTextBuilder, get_errorNumber(_class, _subErr), _isFeedBack, _sendImmediately);
                }

                return true;
            }
            catch (Exception)
            {
                // This fallback runs when building, writing or showing failed. It appends a note
                // to the text built so far and writes that partial text. It then appends an entry
                // rebuilt without the helper string and writes the whole text again, so the first
                // part can appear twice in the file.
                try
                {
                    msgBoxTextBuilder += "\r\n";
                    msgBoxTextBuilder += "DisConnect from the Server / OR Shortage of permissions: " + tools.miladiToShamsiString(DateTime.Now, false, true, false);

                    using (sw = new StreamWriter(path, true))
                    {
                        if (sw != null)
                            sw.WriteLine(msgBoxTextBuilder);

                        msgBoxTextBuilder += "\r\n";
                        msgBoxTextBuilder += "id: " + get_errorNumber(_class, _subErr) + " " +
                            tools.miladiToShamsiString(DateTime.Now, false, true, false) + " --> " +
                            _class.ToString() + " -->" + _subErr.ToString() + " : ";
                        msgBoxTextBuilder += _ex.Message + "\r\n";
                        msgBoxTextBuilder += _ex.StackTrace + " \r\n ";

                        while (_ex.InnerException != null)
                        {
                            _ex = _ex.InnerException;
                            msgBoxTextBuilder += "@@@ INNER EXCEPTION: \r\n";
                            msgBoxTextBuilder += _ex.Message + "\r\n";
                            msgBoxTextBuilder += _ex.StackTrace + " \r\n ";
                            msgBoxTextBuilder += "@@@ END OF INNER EXCEPTION: \r\n";
                        }

                        msgBoxTextBuilder += "**********************************************************\r\n";

                        if (sw != null)
                            sw.WriteLine(msgBoxTextBuilder);

                        if (show_messageBox)
                        {
                            // Here the dialog receives the combined text: the partial part, the
                            // note and the rebuilt entry.
                            showErrorMessageBox(msgBoxTextBuilder, get_errorNumber(_class, _subErr), _isFeedBack, _sendImmediately);
                        }
                    }
                }
                catch (Exception)
                {
                }
                // False tells the caller that the first attempt threw, even when the fallback
                // managed to write. A failure inside the fallback is swallowed, so these steps do
                // not throw out of writeError.
                return false;
            }
            finally
            {
                if (sw != null)
                    sw.Close();

                // This runs on success and failure alike, so the in-memory list gets the text
                // exactly as far as it was built, including the fallback note when the first
                // attempt failed.
                if (ListOfErrors.errorsUntilNow != null)
                    ListOfErrors.errorsUntilNow.Add(msgBoxTextBuilder + "\r\n");
            }
        }

        /// <summary>
        /// کلاس نوشتن یک خطا از خطاهای سمت دیتابیس
        /// </summary>
        /// <param name="_class">کلاس مربوط به خطاست</param>
        /// <param name="_subErr">زیر کلاس مورد نظر</param>
        /// <param name="sqlEx">خطای استثنا شده</param>
        /// <param name="show_messageBox">
        /// نشان دادن خطا به کاربر
        /// پیشفرض همه جا نمایش می دهیم
        /// جز در رابطه با تراکنش های مالی
        /// که باید خاموشش کنیم
        /// و این خطا فقط در فایل ثبت شود
        /// </param>
        /// <param name="_programmerHelperString">
        /// این پارامتر یک متن ساده ممکن است باشد
        /// در مواردی که شبه کد سفارش در لینک هاست
        /// استفاده می کنیم
        /// </param>
        /// <param name="_query">کوئری هایی که در حال اجرا قبل از خطا بوده است</param>
        /// <returns></returns>
        public static bool writeSqlError(classEnum _class, subErrors _subErr,
            SqlException sqlEx, bool show_messageBox = true, string _programmerHelperString = "", string _query = "")
        {
            // Each SqlError in the collection becomes one block of text. For two errors the text
            // holds an Index #0 block and an Index #1 block, each with message, number, line,
            // source and procedure.
            var sb = new System.Text.StringBuilder();
            // Enumerate SqlException.Error.
            for (int i = 0; i < sqlEx.Errors.Count; i++)
            {
                sb.Append("Index #" + i + "\r\n" +
                    "Message: " + sqlEx.Errors[i].Message + "\r\n" +
                    "Error Number: " + sqlEx.Errors[i].Number + "\r\n" +
                    "LineNumber: " + sqlEx.Errors[i].LineNumber + "\r\n" +
                    "Source: " + sqlEx.Errors[i].Source + "\r\n" +
                    "Procedure: " + sqlEx.Errors[i].Procedure + "\r\n");
            }

            // The query and the per-error blocks travel in the helper-string argument, so they
            // appear right after the id line in the log. The feedback and immediate-send flags
            // keep their false defaults.
            writeError(_class,
                _subErr,
                sqlEx,
                show_messageBox,
                _programmerHelperString + "\r\nError in query: " + _query + "\r\n" +
                "Additional Info: \r\n" + sb.ToString());
            // The method returns true whatever writeError returned, so callers cannot tell from
            // this result whether the log write failed.
            return true;
        }

        /// <summary>
        /// گرفتن شماره خطا برای نمایش به کاربر
        /// </summary>
        /// <param name="_class">کلاس مورد نظر</param>
        /// <param name="_subErr">زیر کلاس مورد نظر</param>
        /// <returns></returns>
        public static string get_errorNumber(classEnum _class, subErrors _subErr)
        {
            // The numeric enum values are joined with a dash, so values 12 and 3 give 12-3. The
            // same string appears in the log line and in the dialog.
            string errorNo = ((int)_class).ToString() + "-" + ((int)_subErr).ToString();
            return errorNo;
        }

        /// <summary>
        /// نمایش خطا
        /// </summary>
        public static void showErrorMessageBox(string messageEX, string errorNo, bool IsFeedBack = false, bool SendEmailImmediately = false)
        {
            // ShowDialog blocks the calling thread until the user closes the form, and the using
            // block disposes the form afterwards. The four properties are set before ShowDialog
            // because the form is shown only once.
            using (frmErrorHandler f = new frmErrorHandler())
            {
                f.IsFeedBack = IsFeedBack;
                f.SendEmailImmediately = SendEmailImmediately;
                f.messageEx = messageEX;
                f.errorNo = errorNo;
                f.ShowDialog();
            }
        }
    }
}
