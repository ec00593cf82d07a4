using System;
using System.Reflection;
using System.Runtime.InteropServices;

// برای اطلاع از اطلاعات عمومی مربوط به یک مجموعه، مجموعه دستاوردهای زیر
// یا برای تغییر اطلاعات مختص یک مجموعه، این مقادیر را تغییر دهید.
[assembly: AssemblyTitle(@"BT")]
[assembly: AssemblyDescription(@"")]
[assembly: AssemblyConfiguration("")]
[assembly: AssemblyCompany(@"galveTor")]
[assembly: AssemblyProduct(@"BT")]
[assembly: AssemblyCopyright(@"Copyright © galveTor 2013")]
[assembly: AssemblyTrademark("")]
[assembly: AssemblyCulture("")]

//با تنظیم ComVisible روی false نوع های این مجموعه برای COM نامریی می شوند
//برای دسترسی به نوعی که این مجموعه از کامپوننت دیگر فراخوانی می شود معادل کلاس My، ویژگی COM در آن نوع را روی true تنظیم کنید
[assembly: ComVisible(false)]

//اگر این برنامه در معرض قرار می گیرييد شناسه گویای (GUID) زیر جهت شناسایی کتابخانه نوع در طریف COM است
[assembly: Guid("ca77983d-2c6e-4719-93bf-6ed5c3c87320")]

// اطلاعات نسخه یک مجموعه شامل چهار مقدار زیر است:
//
//      نسخه اصلی
//      فرعی نسخه
//      شماره ساخت
//      تجدید نظر
//
[assembly: AssemblyVersion("1.0.2.0")]
