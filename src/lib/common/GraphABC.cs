namespace GraphABC
{
  /// <summary>Тип стиля шрифта</summary>
  public enum FontStyleType : int
  {
    /// <summary>Обычный</summary>
    fsNormal = 0,
    /// <summary>Жирный</summary>
    fsBold = 1,
    /// <summary>Наклонный</summary>
    fsItalic = 2,
    /// <summary>Жирный наклонный</summary>
    fsBoldItalic = 3,
    /// <summary>Подчеркнутый</summary>
    fsUnderline = 4,
    /// <summary>Жирный подчеркнутый</summary>
    fsBoldUnderline = 5,
    /// <summary>Подчеркнутый наклонный</summary>
    fsItalicUnderline = 6,
    /// <summary>Жирный подчеркнутый наклонный</summary>
    fsBoldItalicUnderline = 7
  }

  /// <summary>Тип поведения кисти</summary>
  public enum BrushStyleType : int
  {
    /// <summary>Сплошная закраска контура цветом</summary>
    bsSolid = 0,
    /// <summary>Без отображения закраски контура цветом. Контур не отображается.</summary>
    bsClear = 1,
    /// <summary>Штриховка контура цветом.</summary>
    bsHatch = 2,
    /// <summary>Градиентная закраска контура цветом.</summary>
    bsGradient = 3,
    /// <summary>Без отображения закраски контура цветом. Контур отображается цветом.</summary>
    bsNone = 4
  }
}
