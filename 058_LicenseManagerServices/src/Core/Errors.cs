using LicenseManager.Services.Core;
using System;
using System.Collections.Generic;
using System.Threading;

namespace LicenseManager.Services.Core
{
    /// <summary>
    /// Ошибки сервиса.
    /// </summary>
    public static class Errors
    {
        /// <summary>
        /// Константа описывающая числовое значение ошибки.
        /// </summary>
        public const int ErrUserNotFound = 1;
        /// <summary>
        /// Константа описывающая числовое значение ошибки.
        /// </summary>
        public const int ErrNoLicenses = 2;
        /// <summary>
        /// Константа описывающая числовое значение ошибки.
        /// </summary>
        public const int ErrNoSeats = 3;

        /// <summary>
        /// Текст по умолчанию для неизвестной ошибки.
        /// </summary>
        private const string TxtUnknownError = "Unknown Error";
        /// <summary>
        /// Шаблон имени пользователя в тексте ошибки с кодом <see cref="ErrUserNotFound"/>
        /// </summary>
        public const string TmplUserName = "%USERNAME%";

        /// <summary>
        /// These are the fallback texts, used only when errors.xml gives no text for the code. The
        /// user-name placeholder stays in the returned text and is not replaced here.
        /// </summary>
        private static readonly Dictionary<int, string> defaultErrors = new Dictionary<int, string>
                                                                            {
                                                                                {ErrUserNotFound, "User " + TmplUserName + " not found. Please contact License Administrator."},
                                                                                {ErrNoLicenses, "No available licenses for. Please contact License Administrator."},
                                                                                {ErrNoSeats, "No more seats available." + Environment.NewLine + "Please contact License Administrator."}
                                                                            };

        /// <summary>
        /// The error file is read once, on the first lookup, and the result is shared by all
        /// threads. If the file fails to load, every lookup falls back to the defaults.
        /// </summary>
        private static readonly Lazy<IErrorsReader> errorsReader = new Lazy<IErrorsReader>(() => new FileErrorsReader(), LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Возвращает по коду ошибки её описание.
        /// </summary>
        /// <param name="code">Код ошибки</param>
        /// <returns>Описание ошибки</returns>
        public static string GetErrorByCode(int code)
        {
            // The file wins over the defaults. Codes in neither give "Unknown Error", so the
            // result is never null.
            string result = errorsReader.Value.GetError(code);
            if (result != null) return result;
            return !defaultErrors.TryGetValue(code, out result) ? TxtUnknownError : result;
        }
    }
}
