// Vault Explorer's page script: the location hash (#Folder/<guid>, #Search/<text>, #Item|Revision/<guid>/Full) loads
// the explorer's partial views; a revision's row opens the plug-in pane, whose summaries and aspects load from the
// plug-ins; the folder dialogs and sharing open in the page's popups (sections from the DevExpress stand-in).
var vaultExplorer = (function ($) {
    function base() { return $('body').data('base') || '/'; }

    function status(text) { $('.status').text(text || ''); }

    function loadTree() { $('#vaultFolders').load(base() + 'Explorer/VaultFoldersCallbackPanel'); }

    function navigate() {
        var hash = window.location.hash;
        var parts = hash.substring(1).split('/');
        if (parts[0] === 'Folder' && parts[1]) {
            $('.folder-tree a').removeClass('selected').filter('[data-guid="' + parts[1] + '"]').addClass('selected');
            $('#pluginsPane').empty();
            $('#itemsRevisions').load(base() + 'Explorer/ItemsRevisionsHead', { folderGuid: parts[1], hash: hash });
        } else if (parts[0] === 'Search' || parts.length === 3) {
            $('#cpContentLoader').load(base() + 'Explorer/ContentLoader', { hash: hash });
        }
    }

    function openPluginPane(revisionGuid) {
        $('#pluginsPane').load(base() + 'Explorer/PluginsPane', { RevisionGUID: revisionGuid }, function () {
            $('#pluginsPane .plugin-summary-link').each(function () {
                var link = $(this);
                $.get(link.data('summary-url'), function (html) { link.html(link.text().split(' : ')[0] + ' : ' + html); });
            });
        });
    }

    function openPopup(name, params) {
        var popup = $('#' + name);
        popup.removeAttr('hidden').find('.dx-popup-content').load(popup.data('callback-url'), params);
    }

    function folderGuid(element) {
        return $(element).closest('[data-guid]').data('guid') || '';
    }

    $(document).on('click', '.dx-popup-close', function () { $(this).closest('section').attr('hidden', 'hidden'); });

    $(document).on('click', '.dx-treelist li > span', function (e) {
        e.stopPropagation();
        var key = String($(this).parent().data('key'));
        var revision = /RevisionGuid=([^|]+)/.exec(key);
        $('.dx-treelist li').removeClass('selected');
        $(this).parent().addClass('selected');
        if (revision) openPluginPane(revision[1]);
    });

    $(document).on('click', '#pluginsPane .plugin-summary-link', function () {
        var pane = $('#cpPluginsPane');
        $('#pluginsPane .AspectPane').parent().load(base() + 'Explorer/Plugin', {
            revisionGuid: pane.data('revision'), pluginName: $(this).data('plugin-name'), contentTypeGuid: pane.data('content-type')
        });
    });

    $(document).on('click', '.create-folder', function () {
        var parent = $(this).data('parent');
        openPopup('pcCreateFolder', { FolderGUID: parent === undefined ? folderGuid(this) : parent });
    });
    $(document).on('click', '.edit-folder', function () { openPopup('pcEditFolder', { FolderGUID: folderGuid(this) }); });
    $(document).on('click', '.share', function () { openPopup('pcShare', { sharingObjectGuid: folderGuid(this) }); });

    $(document).on('click', '.delete-folder', function () {
        if (!window.confirm('Delete this folder?')) return;
        $.post(base() + 'Explorer/DeleteFolder', { guid: folderGuid(this) }, function (result) {
            status(result.Message);
            if (result.Status === 'Ok') { loadTree(); window.location.hash = result.ParentFolderGUID ? '#Folder/' + result.ParentFolderGUID : ''; }
        });
    });

    $(document).on('submit', '#CreateOrEditFolderForm', function (e) {
        e.preventDefault();
        var form = $(this);
        $.post(form.attr('action'), form.serialize(), function (result) {
            status(result.Message);
            if (result.Status === 'Ok') { form.closest('section').attr('hidden', 'hidden'); loadTree(); window.location.hash = '#Folder/' + result.Guid; }
        });
    });

    $(window).on('hashchange', navigate);
    $(function () { if (window.location.hash) navigate(); });

    return {
        VaultSearch: function () { window.location.hash = '#Search/' + encodeURIComponent($('input[name="tbSearch"]').val()); },
        openPluginPane: openPluginPane
    };
})(jQuery);
