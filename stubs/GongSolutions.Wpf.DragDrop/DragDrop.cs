// Stand-in for gong-wpf-dragdrop (not served here): on an ItemsControl that is both drag source and
// drop target, an item dragged onto another item moves to that item's place in the items source.
using System.Collections;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace GongSolutions.Wpf.DragDrop
{
    public static class DragDrop
    {
        private const string DataFormat = "GongSolutions.Wpf.DragDrop.Item";
        private static Point _dragStart;
        private static object _pressedItem;

        public static readonly DependencyProperty IsDragSourceProperty = DependencyProperty.RegisterAttached(
            "IsDragSource", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDragSourceChanged));

        public static readonly DependencyProperty IsDropTargetProperty = DependencyProperty.RegisterAttached(
            "IsDropTarget", typeof(bool), typeof(DragDrop), new PropertyMetadata(false, OnIsDropTargetChanged));

        public static void SetIsDragSource(UIElement target, bool value) => target.SetValue(IsDragSourceProperty, value);

        public static void SetIsDropTarget(UIElement target, bool value) => target.SetValue(IsDropTargetProperty, value);

        private static void OnIsDragSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ItemsControl itemsControl))
                return;

            itemsControl.PreviewMouseLeftButtonDown -= OnMouseDown;
            itemsControl.PreviewMouseMove -= OnMouseMove;
            if ((bool)e.NewValue)
            {
                itemsControl.PreviewMouseLeftButtonDown += OnMouseDown;
                itemsControl.PreviewMouseMove += OnMouseMove;
            }
        }

        private static void OnIsDropTargetChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (!(d is ItemsControl itemsControl))
                return;

            itemsControl.AllowDrop = (bool)e.NewValue;
            itemsControl.Drop -= OnDrop;
            if ((bool)e.NewValue)
                itemsControl.Drop += OnDrop;
        }

        private static object ItemUnder(ItemsControl itemsControl, object originalSource)
        {
            var container = originalSource is DependencyObject element
                ? ItemsControl.ContainerFromElement(itemsControl, element)
                : null;
            return container == null ? null : itemsControl.ItemContainerGenerator.ItemFromContainer(container);
        }

        private static void OnMouseDown(object sender, MouseButtonEventArgs e)
        {
            var itemsControl = (ItemsControl)sender;
            _dragStart = e.GetPosition(itemsControl);
            _pressedItem = ItemUnder(itemsControl, e.OriginalSource);
        }

        private static void OnMouseMove(object sender, MouseEventArgs e)
        {
            var itemsControl = (ItemsControl)sender;
            if (_pressedItem == null || e.LeftButton != MouseButtonState.Pressed)
                return;

            var moved = e.GetPosition(itemsControl) - _dragStart;
            if (System.Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance
                && System.Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            var item = _pressedItem;
            _pressedItem = null;
            System.Windows.DragDrop.DoDragDrop(itemsControl, new DataObject(DataFormat, item), DragDropEffects.Move);
        }

        private static void OnDrop(object sender, DragEventArgs e)
        {
            var itemsControl = (ItemsControl)sender;
            var items = itemsControl.ItemsSource as IList;
            var dragged = e.Data.GetData(DataFormat);
            var target = ItemUnder(itemsControl, e.OriginalSource);
            // A drop on empty space does nothing here, whereas gong-wpf-dragdrop's default handler
            // adds the item at the end.
            if (items == null || dragged == null || target == null)
                return;

            var from = items.IndexOf(dragged);
            // The item takes the target's index whatever part of it the mouse is over, whereas
            // gong-wpf-dragdrop inserts before or after from the drop position; its default
            // handler also moves items between lists, which this stub ignores because from is then
            // negative.
            var to = items.IndexOf(target);
            if (from < 0 || to < 0 || from == to)
                return;

            items.RemoveAt(from);
            items.Insert(to, dragged);
        }
    }
}
