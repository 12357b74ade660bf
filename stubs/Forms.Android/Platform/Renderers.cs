// Stands in for Xamarin.Forms.Platform.Android's renderer base classes (IVisualElementRenderer, VisualElementRenderer<T>,
// ViewRenderer<TView, TNativeView>, ButtonRenderer, ElementChangedEventArgs<T>) and ColorExtensions.ToAndroid: a renderer
// is an Android view that follows its Forms element; Platform creates one for every element of a shown page.
using System;
using System.ComponentModel;
using Xamarin.Forms.Internals;
using AView = Android.Views.View;

namespace Xamarin.Forms.Platform.Android
{
	public interface IVisualElementRenderer : IRegisterable, IDisposable
	{
		VisualElement Element { get; }
		AView View { get; }
		/// <summary>Not in XF: the Android view showing the element (a ViewRenderer's Control, else the renderer).</summary>
		AView NativeView { get; }
		void SetElement(VisualElement element);
	}

	public class ElementChangedEventArgs<TElement> : EventArgs where TElement : Element
	{
		public ElementChangedEventArgs(TElement oldElement, TElement newElement) { OldElement = oldElement; NewElement = newElement; }
		public TElement OldElement { get; }
		public TElement NewElement { get; }
	}

	public abstract class VisualElementRenderer<TElement> : AView, IVisualElementRenderer where TElement : VisualElement
	{
		protected VisualElementRenderer() : this(Forms.Context) { }
		protected VisualElementRenderer(global::Android.Content.Context context) : base(context) { }

		public TElement Element { get; private set; }
		VisualElement IVisualElementRenderer.Element => Element;
		public AView View => this;
		/// <summary>The Android view that shows the element: the renderer itself unless a ViewRenderer set a native control.</summary>
		public virtual AView NativeView => this;
		public event EventHandler<ElementChangedEventArgs<TElement>> ElementChanged;

		void IVisualElementRenderer.SetElement(VisualElement element) => SetElement((TElement)element);

		public void SetElement(TElement element)
		{
			TElement oldElement = Element;
			if (oldElement != null) oldElement.PropertyChanged -= OnElementPropertyChanged;
			Element = element;
			if (element != null)
			{
				Platform.SetRenderer(element, this);
				element.PropertyChanged += OnElementPropertyChanged;
				element.IsPlatformEnabled = true;
			}
			OnElementChanged(new ElementChangedEventArgs<TElement>(oldElement, element));
		}

		protected virtual void OnElementChanged(ElementChangedEventArgs<TElement> e) => ElementChanged?.Invoke(this, e);
		/// <summary>
		/// Empty here, where XF's base updates the view for changes such as the background colour
		/// or IsEnabled.
		/// </summary>
		protected virtual void OnElementPropertyChanged(object sender, PropertyChangedEventArgs e) { }

		void IDisposable.Dispose() => Dispose(true);

		protected virtual void Dispose(bool disposing)
		{
			// Only unhooks the element and clears its renderer; XF also disposes the child
			// elements' renderers and calls the Android view's base Dispose.
			if (!disposing || Element == null) return;
			Element.PropertyChanged -= OnElementPropertyChanged;
			if (Platform.GetRenderer(Element) == this) Platform.SetRenderer(Element, null);
		}
	}

	public abstract class ViewRenderer<TView, TNativeView> : VisualElementRenderer<TView> where TView : View where TNativeView : AView
	{
		protected ViewRenderer() { }
		protected ViewRenderer(global::Android.Content.Context context) : base(context) { }

		public TNativeView Control { get; private set; }
		public override AView NativeView => (AView)Control ?? this;

		/// <summary>
		/// Only stores the control; XF also adds it as a child view and applies the element's state
		/// to it.
		/// </summary>
		protected void SetNativeControl(TNativeView control) => Control = control;
	}

	/// <summary>Plain renderer for elements with no exported renderer.</summary>
	public class DefaultRenderer : VisualElementRenderer<VisualElement> { }

	public class ButtonRenderer : ViewRenderer<Button, AView>
	{
		public ButtonRenderer() { }
		public ButtonRenderer(global::Android.Content.Context context) : base(context) { }

		protected override void OnElementChanged(ElementChangedEventArgs<Button> e)
		{
			// A plain Android view stands in for the button widget that XF creates.
			if (Control == null && e.NewElement != null)
				SetNativeControl(new AView(Context));
			base.OnElementChanged(e);
		}
	}

	public static class ColorExtensions
	{
		public static global::Android.Graphics.Color ToAndroid(this Color self) =>
			new global::Android.Graphics.Color((byte)(255 * self.R), (byte)(255 * self.G), (byte)(255 * self.B), (byte)(255 * self.A));
	}

	public static class VisualElementExtensions
	{
		public static IVisualElementRenderer GetRenderer(this VisualElement self) => Platform.GetRenderer(self);
	}
}
