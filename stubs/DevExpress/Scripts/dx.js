/* Stand-in for the DevExpress client library (ASPxClient*), written into a page by Html.DevExpress().GetScripts():
   the little the views' scripts call of the controls the stand-in renders (root element: id = Name,
   data-callback-url, data-dx-events). Each control gets its client object as window[Name] and its Init when it
   appears in the page; a handler (a function's text or name) is called with (s, e). Popups Show/Hide (Shown,
   CloseUp; the close button hides); PerformCallback and a grid's pager post to the callback address with the
   BeginCallback's e.customArgs, put the answer in the control (a popup's content) and raise EndCallback; a click
   focuses a grid's row or a tree list's node (FocusedRowChanged, FocusedNodeChanged); a text box raises KeyPress.
   A tree list raises NodeClick, SelectionChanged (its check boxes) and ContextMenu (right click) and carries its
   CustomJSProperties; a popup menu shows at a point (PopUp), hides on a click elsewhere and raises ItemClick; its
   items are shown or hidden and their text set. Needs jQuery. */
(function ($) {
    function raise(s, name, e) {
        var handler = ($(s.GetMainElement()).data('dx-events') || {})[name];
        if (handler) new Function('return (' + handler + ');')()(s, e || {});
    }

    function callback(s, url, args) {
        var e = { customArgs: {} }, el = s.GetMainElement(), content = $(el).children('.dx-popup-content');
        raise(s, 'BeginCallback', e);
        $.post(url, $.extend(args, e.customArgs), function (html) {
            var fresh = $('<div>').html(html).find('#' + el.id);
            $.extend(s, fresh.data('dx-properties'));
            (content.length ? content : $(el)).html(fresh.length ? fresh.html() : html);
            raise(s, 'EndCallback');
        });
    }

    function control(el) {
        var s = {
            GetMainElement: function () { return el; },
            Show: function () { $(el).removeAttr('hidden'); raise(s, 'Shown'); },
            Hide: function () { $(el).attr('hidden', 'hidden'); raise(s, 'CloseUp'); },
            PerformCallback: function () { callback(s, $(el).data('callback-url'), {}); },
            GetFocusedRowIndex: function () { return +($(el).find('tr.dx-focused').attr('data-index') || -1); },
            GetRowKey: function (index) { return $(el).find('tr[data-index="' + index + '"]').attr('data-key'); },
            GetFocusedNodeKey: function () { return $(el).find('li.dx-focused').attr('data-key'); },
            GetVisibleSelectedNodeKeys: function () { return $(el).find('.dx-treelist-select:checked').map(function () { return this.value; }).get(); },
            ShowAtPos: function (x, y) { $(el).css({ left: x, top: y }).removeAttr('hidden'); raise(s, 'PopUp'); },
            GetItemByName: function (name) {
                var item = $(el).find('li[data-name="' + name + '"]');
                return {
                    name: name,
                    SetVisible: function (visible) { item.prop('hidden', !visible); },
                    SetText: function (text) { item.children('span, a').contents().filter(function () { return this.nodeType === 3; }).each(function () { this.nodeValue = text; }); }
                };
            }
        };
        return $.extend(s, $(el).data('dx-properties'));
    }

    function init() {
        $('[id][class^="dx-"]').each(function () {
            if (this.dxControl) return;
            window[this.id] = this.dxControl = control(this);
            raise(this.dxControl, 'Init');
        });
    }

    // The client object of a control's element (one put in the page just now is initialised first).
    function client(el) {
        init();
        return el.dxControl;
    }

    window.ASPxClientEdit = { ClearEditorsInContainer: function (container) { $('.dx-textbox', container || document).val(''); } };

    $(document).on('click', '.dx-popup-close', function () { client($(this).closest('.dx-popup')[0]).Hide(); });
    $(document).on('keypress', '.dx-textbox', function (e) { raise(client(this), 'KeyPress', { htmlEvent: e.originalEvent }); });
    $(document).on('click', '.dx-gridview .dx-pager a', function (e) {
        e.preventDefault();
        callback(client($(this).closest('.dx-gridview')[0]), this.href, {});
    });
    $(document).on('change', '.dx-gridview .dx-pager select', function () {
        var grid = $(this).closest('.dx-gridview'), args = {};
        args[this.name] = this.value;
        callback(client(grid[0]), grid.data('callback-url'), args);
    });
    $(document).on('click', '.dx-treelist li > span', function () {
        raise(client($(this).closest('.dx-treelist')[0]), 'NodeClick', { nodeKey: $(this).parent().attr('data-key') });
    });
    $(document).on('change', '.dx-treelist-select', function () { raise(client($(this).closest('.dx-treelist')[0]), 'SelectionChanged'); });
    $(document).on('contextmenu', '.dx-treelist', function (e) {
        var node = $(e.target).closest('li[data-key]');
        raise(client(this), 'ContextMenu', { objectType: node.length ? 'Node' : 'Empty', objectKey: node.attr('data-key'), htmlEvent: e.originalEvent });
    });
    $(document).on('mousedown', function (e) { $('.dx-popupmenu').not($(e.target).closest('.dx-popupmenu')).attr('hidden', 'hidden'); });
    $(document).on('click', '.dx-popupmenu li:not(.dx-disabled) > span', function () {
        var menu = $(this).closest('.dx-popupmenu').attr('hidden', 'hidden');
        raise(client(menu[0]), 'ItemClick', { item: { name: $(this).parent().attr('data-name') } });
    });
    // data-focus-event: the grid (AllowFocusedRow) or tree list (AllowFocusedNode) whose rows or nodes a click focuses.
    $(document).on('click', '[data-focus-event] tr[data-index], [data-focus-event] li > span', function () {
        var row = $(this).closest('tr, li'), root = row.closest('[data-focus-event]');
        root.find('.dx-focused').removeClass('dx-focused');
        row.addClass('dx-focused');
        raise(client(root[0]), root.attr('data-focus-event'));
    });

    $(init);
    new MutationObserver(init).observe(document.documentElement, { childList: true, subtree: true });
})(jQuery);
