/*
 * Fills message templates with a user's profile values. GetReplacedString finds each placeholder
 * of the form {Name[default]}, splits it into a property name and a default text, and asks
 * GetNewString for the user's value of that name. GetNewString maps a fixed set of exact,
 * case-sensitive names to ApplicationUser fields, and returns null for an unknown name or a
 * missing user. Whenever the value is null or empty, the placeholder is replaced by its default
 * text instead.
 */
using System;
using System.Text.RegularExpressions;
using Zenmeza.QuestionnaireStudioPro.Models;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace QuestionnaireStudioPro.ModelHelpers
{
	/// <summary>
	/// Методы для работы с шаблонами сообщений
	/// </summary>
	public static class MessagePatternHelper
	{
		
        /// <summary>
        /// Получить значение из шаблона по имени значения
        /// </summary>
        /// <param name="propertyName">Имя значения</param>
        /// <param name="user">Юзер</param>
        private static string GetNewString(string propertyName, ApplicationUser user)
        {
            // Without a user every name resolves to null, so the caller falls back to each
            // placeholder's default text.
            if (user == null)
            {
                return null;
            }

            switch (propertyName)
            {
                case "Email":
                    {
                        return user.Email;
                    }
                case "PhoneNumber":
                    {
                        return user.PhoneNumber;
                    }
                case "DisplayName":
                    {
                        return user.DisplayName;
                    }
                case "FirstName":
                    {
                        return user.FirstName;
                    }
                case "SecondName":
                    {
                        return user.SecondName;
                    }
                case "LastName":
                    {
                        return user.LastName;
                    }
                case "Date_Birth":
                    {
                        // Formatted day first, so a birth date of 5 March 1990 becomes
                        // "05.03.1990".
                        return user.Date_Birth.ToString("dd.MM.yyyy");
                    }
                case "Sex":
                    {
                        return user.Sex;
                    }
                case "Biography":
                    {
                        return user.Biography;
                    }
                case "Country":
                    {
                        // Country and Region are read through related objects; when one is not set
                        // the result is null and the default text is used.
                        return user.Country?.Name;
                    }
                case "Region":
                    {
                        return user.Region?.Name;
                    }
                case "Locality":
                    {
                        return user.Locality;
                    }
                case "Street":
                    {
                        return user.Street;
                    }
                case "House":
                    {
                        return user.House;
                    }
                case "Housing":
                    {
                        return user.Housing;
                    }
                case "Flat":
                    {
                        return user.Flat;
                    }
                case "Place_of_work":
                    {
                        return user.Place_of_work;
                    }
                case "Position":
                    {
                        return user.Position;
                    }
                case "Website":
                    {
                        return user.Website;
                    }
                case "Vk":
                    {
                        return user.Vk;
                    }
                case "Twitter":
                    {
                        return user.Twitter;
                    }
                case "Skype":
                    {
                        return user.Skype;
                    }
                case "Linkedin":
                    {
                        return user.Linkedin;
                    }
                case "Facebook":
                    {
                        return user.Facebook;
                    }
                case "SerialNumber":
                    {
                        return user.SerialNumber;
                    }
            }

            // Names outside this list also yield null, including the empty name taken from
            // "{[text]}".
            return null;
        }

        /// <summary>
        /// Заменить шаблон на значения и вернуть результат
        /// </summary>
        /// <param name="user">Юзер</param>
        public static string GetReplacedString(string input, ApplicationUser user)
        {
            // Null or empty input is returned unchanged without scanning.
            if (!string.IsNullOrEmpty(input))
            {
                // Matches a brace pair that holds Latin letters (or nothing) followed by a default
                // text in square brackets.
                var regex = new Regex("{[A-Za-z]*\\[[^\\]]*\\]}");

                // An HTML-encoded opening brace is turned back into "{" first; otherwise
                // placeholders whose brace was encoded would not match the regex.
                input = input.Replace("&#x7B;", "{");
                // Matches are taken once from this decoded string, so the regex does not rescan
                // text inserted by the replacements below.
                var matches = regex.Matches(input);

                foreach (var match in matches)
                {
                    // The default text lies between the first "[" and the first "]": for
                    // "{FirstName[friend]}" it is "friend", and it may be empty, as in
                    // "{FirstName[]}".
                    var originalStr = match.ToString().Substring(match.ToString().IndexOf('[') + 1, match.ToString().IndexOf(']') - (match.ToString().IndexOf('[') + 1));
                    // The property name is everything between the opening brace and "[", here
                    // "FirstName".
                    var propertyName = match.ToString().Substring(1, match.ToString().IndexOf('[') - 1);
                    var newStr = GetNewString(propertyName, user);

                    // For example, "Hello {FirstName[friend]}" becomes "Hello Anna" for a user
                    // whose FirstName is Anna, and "Hello friend" if FirstName is null or empty.
                    if (!string.IsNullOrEmpty(newStr))
                    {
                        // String.Replace swaps every occurrence of the same placeholder text at
                        // once, so a repeated placeholder later in the loop finds nothing left to
                        // replace.
                        input = input.Replace(match.ToString(), newStr);
                    }
                    else
                    {
                        input = input.Replace(match.ToString(), originalStr);
                    }
                }
            }

            return input;
        }
	}
}
