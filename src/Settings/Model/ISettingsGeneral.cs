/*
 * Generic contract for a stored enum value and loading a language by it.
 */
namespace IO_RS485.Settings.Model
{

	public interface ISettingsGeneral<T>
	{
		T Enum		{ set; get; }

		void LoadLanguage(T LanguageEnum);
	}

}
