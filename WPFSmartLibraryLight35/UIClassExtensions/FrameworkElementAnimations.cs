using System;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Animation;
using WeldeDor.WPFSmartLibrary.CommonAnimations;

namespace WeldeDor.WPFSmartLibrary.UIClassExtensions
{
	/// <summary>
	/// Size and rotation animations on any FrameworkElement, a Window included. Resizes start from
	/// the actual size, rotations from the current angle.
	/// </summary>
	public static class FrameworkElementAnimations
	{
		public static void SmartResize(this FrameworkElement frameworkElement, double width, double height, double durationInMilliseconds)
		{
			frameworkElement.SmartWidthResize(width, durationInMilliseconds);
			frameworkElement.SmartHeightResize(height, durationInMilliseconds);
		}

		public static void SmartWidthResize(this FrameworkElement frameworkElement, double width, double durationInMilliseconds)
		{
			animateSize(frameworkElement, FrameworkElement.WidthProperty, frameworkElement.ActualWidth, width, durationInMilliseconds);
		}

		public static void SmartHeightResize(this FrameworkElement frameworkElement, double height, double durationInMilliseconds)
		{
			animateSize(frameworkElement, FrameworkElement.HeightProperty, frameworkElement.ActualHeight, height, durationInMilliseconds);
		}

		/// <summary>
		/// Turns the element by the given angle from its current angle; positive angles turn clockwise.
		/// A request while the element still turns is ignored.
		/// </summary>
		public static void SmartRotation(this FrameworkElement frameworkElement, double angle, double durationInMilliseconds)
		{
			RotateTransform rotateTransform = getRotateTransform(frameworkElement);
			MoveTransformAnimations.AnimatedMoveTransform(rotateTransform, rotateTransform.Angle, rotateTransform.Angle + angle, durationInMilliseconds);
		}

		public static void SmartRotation(this FrameworkElement frameworkElement, double fromAngle, double toAngle, double durationInMilliseconds)
		{
			MoveTransformAnimations.AnimatedMoveTransform(getRotateTransform(frameworkElement), fromAngle, toAngle, durationInMilliseconds);
		}

		public static void SmartRangeRotation(this FrameworkElement frameworkElement, RotationRange rotationRange, double durationInMilliseconds)
		{
			frameworkElement.SmartRotation((double)rotationRange, durationInMilliseconds);
		}

		static void animateSize(FrameworkElement frameworkElement, DependencyProperty sizeProperty, double fromSize, double toSize, double durationInMilliseconds)
		{
			Duration duration = new Duration(TimeSpan.FromMilliseconds(durationInMilliseconds));
			frameworkElement.BeginAnimation(sizeProperty, new DoubleAnimation(fromSize, toSize, duration));
		}

		/// <summary>
		/// The element's own RotateTransform about its centre, made on the first rotation.
		/// </summary>
		static RotateTransform getRotateTransform(FrameworkElement frameworkElement)
		{
			RotateTransform rotateTransform = frameworkElement.RenderTransform as RotateTransform;
			if (rotateTransform == null)
			{
				rotateTransform = new RotateTransform();
				frameworkElement.RenderTransformOrigin = new Point(0.5, 0.5);
				frameworkElement.RenderTransform = rotateTransform;
			}

			return rotateTransform;
		}
	}
}
