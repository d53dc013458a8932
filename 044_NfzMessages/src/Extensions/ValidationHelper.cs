using System;
using NfzMessages.Base;


namespace NfzMessages.Extensions{
    /// <summary>
    /// klasa z metodami, które wypełniją popoprostu odpowiednie obiekty walidacji
    /// </summary>
    public static class ValidationHelper{
        /// <summary>
        /// Walidacja czy string nie jest pusty - wersja z domyślnym brakym ciągiem tekstowym
        /// </summary>
        /// <param name="strToValidate"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static ValidationObject ValidateIsNotEmpty(this string strToValidate, string typeName){
            // Delegates to the three-argument overload with the default Polish "must not be empty"
            // message.
            return ValidateIsNotEmpty(strToValidate, typeName, "wartość nie może być pusta");
        }

        /// <summary>
        /// Walidacja czy string nie jest pusty
        /// </summary>
        /// <param name="strToValidate"></param>
        /// <param name="typeName"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static ValidationObject ValidateIsNotEmpty(this string strToValidate, string typeName, string errorMessage){
            // Null is treated as empty and the value is trimmed first, so whitespace-only input
            // fails. On success the name joins typeName and the value with a space, e.g. "NIP 123"
            // for typeName "NIP" and value "123".
            if (!String.IsNullOrEmpty((strToValidate ?? String.Empty).Trim())) return new ValidationObject{Name = String.Format("{0} {1}", typeName,strToValidate), Status = NfzValidationEntryStatus.VALID};
            // On failure Name is only typeName, since the value carries nothing worth showing.
            return new ValidationObject{Message = errorMessage, Name = typeName, Status = NfzValidationEntryStatus.ERROR};

        }

        /// <summary>
        /// Walidacji czy wartośc jest wymaganą wartością.
        /// </summary>
        /// <param name="strToValidate"></param>
        /// <param name="strToEqual"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static ValidationObject ValidateEqualsValue(this string strToValidate, string strToEqual, string typeName){
            // Delegates with the default "wrong value" message.
            return ValidateEqualsValue(strToValidate, strToEqual, typeName, "błędna wartość");
        }

        /// <summary>
        /// Walidacji czy wartośc jest wymaganą wartością.
        /// </summary>
        /// <param name="strToValidate"></param>
        /// <param name="strToEqual"></param>
        /// <param name="typeName"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static ValidationObject ValidateEqualsValue(this string strToValidate, string strToEqual, string typeName, string errorMessage){
            // Uses ordinal, case-sensitive comparison, and two nulls count as equal. The error
            // message appends the rejected value after a colon, e.g. "błędna wartość: X".
            return !String.Equals(strToValidate, strToEqual) ? new ValidationObject{Message = String.Format("{0}: {1}", errorMessage, strToValidate), Name = typeName, Status = NfzValidationEntryStatus.ERROR} : new ValidationObject{Status = NfzValidationEntryStatus.VALID, Name = typeName};
        }


        /// <summary>
        /// sprawdza czy nullable coś ma w .Value i zwraca status
        /// walidacja czy pole z datą jest uzupełnione - wersja z domyślną informacją o braku wartości
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <param name="typeName"></param>
        /// <returns></returns>
        public static ValidationObject ValidateNullableHasValue<T>(this Nullable<T> t, string typeName) where T : struct{
            // Delegates with the default "must not be empty" message.
            return ValidateNullableHasValue(t, typeName, "wartość nie może być pusta");
        }

        /// <summary>
        /// Walidacja czy pole z datą jest uzupełnione
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <param name="typeName"></param>
        /// <param name="errorMessage"></param>
        /// <returns></returns>
        public static ValidationObject ValidateNullableHasValue<T>(this Nullable<T> t, string typeName, string errorMessage) where T : struct {
            // A valid result carries no Name, unlike the error result, so callers cannot tell from
            // a VALID entry which field it was for.
            return !t.HasValue ? new ValidationObject{Message = errorMessage, Name = typeName, Status = NfzValidationEntryStatus.ERROR} : new ValidationObject{Status = NfzValidationEntryStatus.VALID};
        }
    }
}
