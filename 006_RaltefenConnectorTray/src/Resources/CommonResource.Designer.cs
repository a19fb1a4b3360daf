namespace Raltefen.Connector.Tray.Resources {
    /// <summary>
    ///   Класс ресурса со строгой типизацией для поиска локализованных строк и т.д.
    /// </summary>
    // Этот класс создан автоматически с помощью StronglyTypedResourceBuilder
    // посредством такого средства, как ResGen или Visual Studio.
    // Чтобы добавить или удалить член, измените файл ресурса .ResX и снова запустите ResGen
    // с параметром /str или перестройте свой проект VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class CommonResource {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal CommonResource() {
        }
        
        /// <summary>
        ///   Возвращает кэшированный экземпляр ResourceManager, используемый этим классом.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Raltefen.Connector.Tray.Resources.CommonResource", typeof(CommonResource).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Перезаписывает свойство CurrentUICulture текущего потока для всех
        ///   обращений к ресурсу с помощью этого класса ресурса со строгой типизацией.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Не удалось зарегистрировать операцию в связи с тем, что диаметр QR-кода невозможно корректно определить, пожалуйста, напишите об этом разработчику.
        /// </summary>
        internal static string CannotRegisterOperation {
            get {
                return ResourceManager.GetString("CannotRegisterOperation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Произошла непредвиденная ошибка.
        /// </summary>
        internal static string NotReachable {
            get {
                return ResourceManager.GetString("NotReachable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на POS-терминал не найден.
        /// </summary>
        internal static string POS_терминал_не_найден {
            get {
                return ResourceManager.GetString("POS-терминал не найден", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сессия недоступна, перезайдите в систему.
        /// </summary>
        internal static string Unauthorized {
            get {
                return ResourceManager.GetString("Unauthorized", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Z-ОТЧЕТ.
        /// </summary>
        internal static string Z_ОТЧЕТ {
            get {
                return ResourceManager.GetString("Z-ОТЧЕТ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Без НДС.
        /// </summary>
        internal static string Без_НДС {
            get {
                return ResourceManager.GetString("Без НДС", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Безналичные.
        /// </summary>
        internal static string Безналичные {
            get {
                return ResourceManager.GetString("Безналичные", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на БИН.
        /// </summary>
        internal static string БИН {
            get {
                return ResourceManager.GetString("БИН", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на в т.ч. НДС.
        /// </summary>
        internal static string в_т_ч__НДС {
            get {
                return ResourceManager.GetString("в т.ч. НДС", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Внесения.
        /// </summary>
        internal static string Внесения {
            get {
                return ResourceManager.GetString("Внесения", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат покупки.
        /// </summary>
        internal static string Возврат_покупки {
            get {
                return ResourceManager.GetString("Возврат покупки", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возврат продажи.
        /// </summary>
        internal static string Возврат_продажи {
            get {
                return ResourceManager.GetString("Возврат продажи", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возвратов покупок.
        /// </summary>
        internal static string Возвратов_покупок {
            get {
                return ResourceManager.GetString("Возвратов покупок", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Возвратов продаж.
        /// </summary>
        internal static string Возвратов_продаж {
            get {
                return ResourceManager.GetString("Возвратов продаж", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Время.
        /// </summary>
        internal static string Время {
            get {
                return ResourceManager.GetString("Время", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Документ.
        /// </summary>
        internal static string Документ {
            get {
                return ResourceManager.GetString("Документ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Долг.
        /// </summary>
        internal static string Долг {
            get {
                return ResourceManager.GetString("Долг", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ЗНК.
        /// </summary>
        internal static string ЗНК {
            get {
                return ResourceManager.GetString("ЗНК", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Изъятия.
        /// </summary>
        internal static string Изъятия {
            get {
                return ResourceManager.GetString("Изъятия", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИИН.
        /// </summary>
        internal static string ИИН {
            get {
                return ResourceManager.GetString("ИИН", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИНК.
        /// </summary>
        internal static string ИНК {
            get {
                return ResourceManager.GetString("ИНК", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИНК ОФД.
        /// </summary>
        internal static string ИНК_ОФД {
            get {
                return ResourceManager.GetString("ИНК ОФД", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ИТОГО.
        /// </summary>
        internal static string ИТОГО {
            get {
                return ResourceManager.GetString("ИТОГО", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Кассир.
        /// </summary>
        internal static string Кассир {
            get {
                return ResourceManager.GetString("Кассир", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код кассира.
        /// </summary>
        internal static string Код_кассира {
            get {
                return ResourceManager.GetString("Код кассира", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Код ККМ.
        /// </summary>
        internal static string Код_ККМ {
            get {
                return ResourceManager.GetString("Код ККМ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество.
        /// </summary>
        internal static string Количество {
            get {
                return ResourceManager.GetString("Количество", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Количество документов сформированных за смену.
        /// </summary>
        internal static string Количество_документов_сформированных_за_смену {
            get {
                return ResourceManager.GetString("Количество документов сформированных за смену", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Конец отчета.
        /// </summary>
        internal static string Конец_отчета {
            get {
                return ResourceManager.GetString("Конец отчета", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Контрольное значение.
        /// </summary>
        internal static string Контрольное_значение {
            get {
                return ResourceManager.GetString("Контрольное значение", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Мобильные платежи.
        /// </summary>
        internal static string Мобильные_платежи {
            get {
                return ResourceManager.GetString("Мобильные платежи", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наличные.
        /// </summary>
        internal static string Наличные {
            get {
                return ResourceManager.GetString("Наличные", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НАЛИЧНЫХ В КАССЕ.
        /// </summary>
        internal static string НАЛИЧНЫХ_В_КАССЕ {
            get {
                return ResourceManager.GetString("НАЛИЧНЫХ В КАССЕ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наценка.
        /// </summary>
        internal static string Наценка {
            get {
                return ResourceManager.GetString("Наценка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Наценки.
        /// </summary>
        internal static string Наценки {
            get {
                return ResourceManager.GetString("Наценки", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НДС.
        /// </summary>
        internal static string НДС {
            get {
                return ResourceManager.GetString("НДС", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НДС Серия.
        /// </summary>
        internal static string НДС_Серия {
            get {
                return ResourceManager.GetString("НДС Серия", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НЕОБНУЛЯЕМАЯ СУММА НА КОНЕЦ СМЕНЫ.
        /// </summary>
        internal static string НЕОБНУЛЯЕМАЯ_СУММА_НА_КОНЕЦ_СМЕНЫ {
            get {
                return ResourceManager.GetString("НЕОБНУЛЯЕМАЯ СУММА НА КОНЕЦ СМЕНЫ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на НЕОБНУЛЯЕМАЯ СУММА НА НАЧАЛО СМЕНЫ.
        /// </summary>
        internal static string НЕОБНУЛЯЕМАЯ_СУММА_НА_НАЧАЛО_СМЕНЫ {
            get {
                return ResourceManager.GetString("НЕОБНУЛЯЕМАЯ СУММА НА НАЧАЛО СМЕНЫ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оператор фискальных данных.
        /// </summary>
        internal static string Оператор_фискальных_данных {
            get {
                return ResourceManager.GetString("Оператор фискальных данных", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оприходование.
        /// </summary>
        internal static string Оприходование {
            get {
                return ResourceManager.GetString("Оприходование", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Отчет сформирован в автономном режиме.
        /// </summary>
        internal static string Отчет_сформирован_в_автономном_режиме {
            get {
                return ResourceManager.GetString("Отчет сформирован в автономном режиме", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Оффлайн.
        /// </summary>
        internal static string Оффлайн {
            get {
                return ResourceManager.GetString("Оффлайн", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Перемещение.
        /// </summary>
        internal static string Перемещение {
            get {
                return ResourceManager.GetString("Перемещение", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покупка.
        /// </summary>
        internal static string Покупка {
            get {
                return ResourceManager.GetString("Покупка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Покупок.
        /// </summary>
        internal static string Покупок {
            get {
                return ResourceManager.GetString("Покупок", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Получено.
        /// </summary>
        internal static string Получено {
            get {
                return ResourceManager.GetString("Получено", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Порядковый номер.
        /// </summary>
        internal static string Порядковый_номер {
            get {
                return ResourceManager.GetString("Порядковый номер", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Приёмка.
        /// </summary>
        internal static string Приёмка {
            get {
                return ResourceManager.GetString("Приёмка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Проверка.
        /// </summary>
        internal static string Проверка {
            get {
                return ResourceManager.GetString("Проверка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продаж.
        /// </summary>
        internal static string Продаж {
            get {
                return ResourceManager.GetString("Продаж", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Продажа.
        /// </summary>
        internal static string Продажа {
            get {
                return ResourceManager.GetString("Продажа", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Ревизия.
        /// </summary>
        internal static string Ревизия {
            get {
                return ResourceManager.GetString("Ревизия", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на РНК.
        /// </summary>
        internal static string РНК {
            get {
                return ResourceManager.GetString("РНК", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сдача.
        /// </summary>
        internal static string Сдача {
            get {
                return ResourceManager.GetString("Сдача", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сдачи.
        /// </summary>
        internal static string Сдачи {
            get {
                return ResourceManager.GetString("Сдачи", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скидка.
        /// </summary>
        internal static string Скидка {
            get {
                return ResourceManager.GetString("Скидка", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Скидки.
        /// </summary>
        internal static string Скидки {
            get {
                return ResourceManager.GetString("Скидки", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Смена.
        /// </summary>
        internal static string Смена {
            get {
                return ResourceManager.GetString("Смена", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на СМЕННЫЙ.
        /// </summary>
        internal static string СМЕННЫЙ {
            get {
                return ResourceManager.GetString("СМЕННЫЙ", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Списание.
        /// </summary>
        internal static string Списание {
            get {
                return ResourceManager.GetString("Списание", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Стоимость.
        /// </summary>
        internal static string Стоимость {
            get {
                return ResourceManager.GetString("Стоимость", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сумма = {0} KZT.
        /// </summary>
        internal static string Сумма {
            get {
                return ResourceManager.GetString("Сумма", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Сформировано оператором фискальных данных.
        /// </summary>
        internal static string Сформировано_оператором_фискальных_данных {
            get {
                return ResourceManager.GetString("Сформировано оператором фискальных данных", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Фискальный признак.
        /// </summary>
        internal static string Фискальный_признак {
            get {
                return ResourceManager.GetString("Фискальный признак", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на ФП.
        /// </summary>
        internal static string ФП {
            get {
                return ResourceManager.GetString("ФП", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ищет локализованную строку, похожую на Чек.
        /// </summary>
        internal static string Чек {
            get {
                return ResourceManager.GetString("Чек", resourceCulture);
            }
        }
    }
}
