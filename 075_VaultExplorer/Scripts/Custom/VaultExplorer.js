// Vault Explorer's page script: the location hash (#Folder/<guid>, #Search/<text>, #Item|Revision/<guid>[/Full])
// loads the explorer's partial views; a revision's row opens the plug-in pane, whose summaries and aspects load from
// the plug-ins; the folder dialogs and sharing open in the page's popups, also from the folders' and the rows' popup
// menus (right click). The views' controls call the members below through the DevExpress stand-in's client part
// (Scripts/dx.js): their client events and objects by Name.
var vaultExplorer = (function ($) {
    var popupArgs = {}, shared = {}, pluginName = 'Main', menuFolder = '', menuLink = $(), menuKey = '';
    var levels = ['Private', 'Anyone in my organization can view', 'Anyone in my organization can change'];

    function base() { return $('body').data('base') || '/'; }

    function status(text) { $('.status').text(text || ''); }

    function loadTree() { $('#vaultFolders').load(base() + 'Explorer/VaultFoldersCallbackPanel'); }

    function navigate() {
        var hash = window.location.hash;
        var parts = hash.substring(1).split('/');
        if (parts[0] === 'Folder' && parts[1] && $('#itemsRevisions').length) {
            $('.folder-tree a').removeClass('selected').filter('[data-guid="' + parts[1] + '"]').addClass('selected').next('ul').show();
            $('#pluginsPane').empty();
            showItems({}, []);
            $('#itemsRevisions').load(base() + 'Explorer/ItemsRevisionsHead', { folderGuid: parts[1], hash: hash });
        } else if (parts[1]) {
            $('#cpContentLoader').load(base() + 'Explorer/ContentLoader', { hash: hash }, function () {
                if (parts.length === 2 && (parts[0] === 'Item' || parts[0] === 'Revision')) openInFolder(parts, hash);
            });
        }
    }

    // An item or revision in its folder (ContentLoader keeps that folder in the VaultExplorer_LastFolderGuid
    // cookie), its row focused.
    function openInFolder(parts, hash) {
        var folder = /VaultExplorer_LastFolderGuid=([^;]*)/.exec(document.cookie);
        $('#itemsRevisions').load(base() + 'Explorer/ItemsRevisionsHead', { folderGuid: folder && folder[1], hash: hash }, function () {
            $('#tlItemsRevisions li[data-key^="Type=' + parts[0] + '|"][data-key*="' + parts[0] + 'Guid=' + parts[1] + '"] > span').first().click();
        });
    }

    function revisionOf(key) {
        var revision = /RevisionGuid=([^|]+)/.exec(key);
        return revision && revision[1];
    }

    function itemOf(key) { return /ItemGuid=([^|]+)/.exec(key)[1]; }

    // The header's breadcrumbs name the items of these rows (a revision's row by its item: hrids, cpItemsHridList).
    function showItems(hrids, keys) {
        var names = [];
        $.each(keys, function (i, key) { if ($.inArray(hrids[key], names) < 0) names.push(hrids[key]); });
        $('#breadcrumbs li:last').text('> ' + (names.join(', ') || 'No items selected'));
    }

    function openPluginPane(revisionGuid) {
        pluginName = 'Main';
        $('#pluginsPane').load(base() + 'Explorer/PluginsPane', { RevisionGUID: revisionGuid });
    }

    // A popup whose content loads from its callback address with these arguments (its BeginCallback adds them).
    function openPopup(name, params) {
        popupArgs = params;
        window[name].PerformCallback();
        window[name].Show();
    }

    // Users (isGroup 0) or roles of the account by the name in the dialog's input, added to the trustees.
    function addTrustees(input, action, isGroup) {
        var name = $(input).val();
        if (name) $.getJSON(base() + 'Explorer/' + action, { q: name }, function (found) {
            $.each(found, function (i, trustee) {
                if (trustee.label.toUpperCase() !== name.toUpperCase() || $('#Trustee input[Guid="' + trustee.id + '"]').length) return;
                $('#Trustee tbody').append($('<tr>').attr('id', trustee.id).append($('<td>').text(trustee.label),
                    $('<td>').append($('<input type="checkbox" />').attr({ IsGroup: isGroup, Guid: trustee.id })),
                    $('<td>').text(isGroup ? 'Role' : 'User'),
                    $('<td>').append($('<a href="#" class="LinkToRemove">Remove</a>').attr('data-guid', trustee.id))));
            });
        });
    }

    // The names of the account's users or roles that hold what is typed, offered as the input's list.
    function suggest(input, action) {
        var list = $('<datalist>').attr('id', input.substring(1) + 'List').insertAfter(input);
        $(input).attr('list', list.attr('id')).on('input', function () {
            if (this.value) $.getJSON(base() + 'Explorer/' + action, { q: this.value }, function (found) {
                list.html($.map(found, function (trustee) { return $('<option>').val(trustee.label); }));
            });
        });
    }

    function folderGuid(element) {
        return $(element).closest('[data-guid]').data('guid') || '';
    }

    function share(guid, type) {
        shared = { guid: guid, type: type };
        openPopup('pcShare', { sharingObjectGuid: guid });
    }

    function deleteFolder(guid) {
        if (!window.confirm('Delete this folder?')) return;
        $.post(base() + 'Explorer/DeleteFolder', { guid: guid }, function (result) {
            status(result.Message);
            if (result.Status === 'Ok') { loadTree(); window.location.hash = result.ParentFolderGUID ? '#Folder/' + result.ParentFolderGUID : ''; }
        });
    }

    // An item or revision deleted through the Explorer's action (DeleteItem, DeleteRevision); the folder's rows reload.
    function deleteRow(action, guid) {
        if (window.confirm('Delete this ' + action.substring(6).toLowerCase() + '?')) $.post(base() + 'Explorer/' + action, { guid: guid }, function (result) {
            status(result.Message);
            if (result.Status) navigate();
        });
    }

    $(document).on('click', '#pluginsPane .plugin-summary-link', function () {
        pluginName = $(this).data('plugin-name');
        cpPlugin.PerformCallback();
    });

    $(document).on('click', '.create-folder', function () {
        var parent = $(this).data('parent');
        openPopup('pcCreateFolder', { FolderGUID: parent === undefined ? folderGuid(this) : parent });
    });
    $(document).on('click', '.edit-folder', function () { openPopup('pcEditFolder', { FolderGUID: folderGuid(this) }); });
    $(document).on('click', '.share', function () { share(folderGuid(this), $(this).data('type')); });
    $(document).on('click', '#Trustee .LinkToRemove', function (e) { e.preventDefault(); $(this).closest('tr').remove(); });

    $(document).on('click', '.delete-folder', function () { deleteFolder(folderGuid(this)); });

    // A right click in the folder tree opens its menu (pmFolders) for the folder under the pointer, if any.
    $(document).on('contextmenu', '#tvVaultFolders', function (e) {
        e.preventDefault();
        menuLink = $(e.target).closest('a.folder');
        menuFolder = menuLink.data('guid') || '';
        pmFolders.ShowAtPos(e.pageX, e.pageY);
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

    // The popups' callbacks (_Explorer: pcCreateFolder, pcEditFolder, pcShare).
    window.OnCreateFolderBeginCallback = window.OnpcShareBeginCallback = function (s, e) { $.extend(e.customArgs, popupArgs); };
    window.OnpcShareEndCallback = function () { sharingWrapper.setSharingLevelStatus($('#SharingLevel').attr('SharingLevel')); };

    // The children aspect (001) calls this with a child revision's GUID when its row is focused: the revision opens.
    window.aspectChildren = { gvAspectChildrenFocusedRowChanged: function (revisionGuid) { window.location.hash = '#Revision/' + revisionGuid; } };

    // The folder menu (_Explorer: pmFolders): the folder's items only for a folder; its Follow item reads Follow or
    // Unfollow as the Shell's Stream actions (the ones _LayoutShell hands to each application, at this application's
    // address) answer for the folder, followed or unfollowed with the folder's type as its kind.
    window.pmFolders_OnPopUp = function (s) {
        $.each(['pmiCreateFolder', 'pmiEditFolder', 'pmiShareFolder', 'pmiChangeFollow', 'pmiRemoveFolder'], function (i, name) { s.GetItemByName(name).SetVisible(menuFolder !== ''); });
        var follow = s.GetItemByName('pmiChangeFollow');
        follow.SetText('Follow: Please wait...');
        if (menuFolder) $.post(base() + 'Stream/CheckFollowData', { objectId: menuFolder }, function (result) {
            if (result.success) follow.SetText(result.data ? 'Unfollow' : 'Follow'); else status(result.errorMessage);
        });
    };
    window.pmFolders_OnItemClick = function (s, e) {
        switch (e.item.name) {
            case 'pmiCreateFolderTopLevel': openPopup('pcCreateFolder', { FolderGUID: '' }); break;
            case 'pmiCreateFolder': openPopup('pcCreateFolder', { FolderGUID: menuFolder }); break;
            case 'pmiEditFolder': openPopup('pcEditFolder', { FolderGUID: menuFolder }); break;
            case 'pmiShareFolder': share(menuFolder, 'Folder'); break;
            case 'pmiRemoveFolder': deleteFolder(menuFolder); break;
            case 'pmiChangeFollow':
                var name = menuLink.text();
                $.post(base() + 'Stream/ReverseFollowData', { objectKind: menuLink.data('type'), objectGuid: menuFolder }, function (result) {
                    status(result.success ? (result.data ? 'You follow the folder ' : 'You no longer follow the folder ') + name : result.errorMessage);
                });
                break;
            case 'pmiExpandAll': $('#tvVaultFolders li > ul').show(); break;
            case 'pmiCollapseAll': $('#tvVaultFolders li > ul').hide(); break;
        }
    };

    // The rows' menu (_VaultItemsRevisions' ContextMenu, pmItemRevision): an item's or a revision's own entries.
    window.tlItemsRevisions_onContextMenu = function (s, e) {
        if (e.objectType !== 'Node') return;
        e.htmlEvent.preventDefault();
        menuKey = e.objectKey;
        var item = /^Type=Item\|/.test(menuKey);
        $.each({ pmiItemSinglePage: item, pmiItemRevisionDeleteItem: item, pmiRevisionSinglePage: !item, pmiItemRevisionDeleteRevision: !item },
            function (name, visible) { pmItemRevision.GetItemByName(name).SetVisible(visible); });
        pmItemRevision.ShowAtPos(e.htmlEvent.pageX, e.htmlEvent.pageY);
    };
    window.pmItemRevision_OnItemClick = function (s, e) {
        var item = itemOf(menuKey), revision = revisionOf(menuKey);
        switch (e.item.name) {
            case 'pmiItemRevisionOpenRevision':
                // The design tool's link (DXP://...) goes to the browser in a hidden frame (the page stays), which hands it to the tool.
                $.post(base() + 'Explorer/OpenRevision', { guid: revision }, function (result) {
                    if (result.Status) $('<iframe hidden>').attr('src', result.RedirectUrl).appendTo('body'); else status(result.Message);
                });
                break;
            case 'pmiItemSinglePage': window.location.hash = '#Item/' + item + '/Full'; break;
            case 'pmiRevisionSinglePage': window.location.hash = '#Revision/' + revision + '/Full'; break;
            case 'pmiItemRevisionShare': share(item, 'Item'); break;
            case 'pmiItemRevisionDeleteItem': deleteRow('DeleteItem', item); break;
            case 'pmiItemRevisionDeleteRevision': deleteRow('DeleteRevision', revision); break;
        }
    };

    // The share dialog (_Share in pcShare): the sharing level, users and roles added by name, saved for the object shared.
    window.sharingWrapper = {
        onAddUsers: function () { pcShareAddUsers.Show(); },
        onAddGroups: function () { pcShareAddGroups.Show(); },
        pcShareAddUsersOnInit: function () { suggest('#UsersTokenInput', 'GetUsersInJsonFormat'); },
        pcShareAddGroupsOnInit: function () { suggest('#GroupsTokenInput', 'GetGroupsInJsonFormat'); },
        pcShareAddUsersOnShown: function () { $('#UsersTokenInput').val('').focus(); },
        pcShareAddGroupsOnShown: function () { $('#GroupsTokenInput').val('').focus(); },
        onAddUsersOk: function () { addTrustees('#UsersTokenInput', 'GetUsersInJsonFormat', 0); },
        onAddGroupsOk: function () { addTrustees('#GroupsTokenInput', 'GetGroupsInJsonFormat', 1); },
        initSharingLevelinPopupWindow: function () {
            $('input[name=SharingLevel][value="' + $('#SharingLevel').attr('SharingLevel') + '"]').prop('checked', true);
        },
        setSharingLevelStatus: function (level) { $('#SharingLevel').attr('SharingLevel', level).text(levels[level]); },
        shareSave: function () {
            var trustees = $('#Trustee input[Guid]').map(function () {
                return { Guid: $(this).attr('Guid'), CanEdit: this.checked, IsGroup: +$(this).attr('IsGroup') };
            }).get();
            $.ajax({
                type: 'POST', url: base() + 'Explorer/ShareSave', contentType: 'application/json',
                data: JSON.stringify({
                    objectGuid: shared.guid, objectType: shared.type, sharingLevel: +$('#SharingLevel').attr('SharingLevel'),
                    trusteesList: trustees, applyToChildren: $('#ShareApplyChildren').prop('checked')
                }),
                success: function (result) { status(result.Message); if (result.Status) pcShare.Hide(); }
            });
        }
    };

    return {
        VaultSearch: function () { window.location.hash = '#Search/' + encodeURIComponent($('input[name="tbSearch"]').val()); },
        setHash: function (hash) { window.location.hash = '#' + hash; },
        SearchGridViewInit: function () { $('input[name="tbSearch"]').val(decodeURIComponent(window.location.hash.replace(/^#Search\//, ''))); },
        SearchGridViewBeginCallback: function (s, e) { e.customArgs.hash = window.location.hash; },
        bindDownloadRevisionLinks: function () {
            $('#tlItemsRevisions .link-to-download-revision').click(function (e) {
                e.preventDefault();
                $.post($(this).data('url'), { revisionGuid: revisionOf($(this).data('itemrevision-key')) }, function (result) {
                    if (result.Status) window.location.href = result.Url; else status(result.Message);
                });
            });
        },
        // The tree list's callback (VaultItemsRevisions) for the folder shown, its content replaced: the links bound again.
        onTlItemsRevisionsBeginCallback: function (s, e) {
            $.extend(e.customArgs, { folderGuid: $('#cpItemsRevisionsHead .folder-actions').data('guid'), contentTypeGuid: $('#ContentTypeGuid').val() });
        },
        onTlItemsRevisionsEndCallback: function () { vaultExplorer.bindDownloadRevisionLinks(); },
        tlItemsRevisionsNodeClick: function (s, e) { showItems(s.cpItemsHridList, [e.nodeKey]); },
        tlItemsRevisionsSelectionChanged: function (s) { showItems(s.cpItemsHridList, s.GetVisibleSelectedNodeKeys()); },
        getAspects: function (s) {
            var revision = revisionOf(s.GetFocusedNodeKey());
            if (revision) openPluginPane(revision);
        },
        cpPluginBeginCallback: function (s, e) {
            var pane = $('#cpPluginsPane');
            $.extend(e.customArgs, { revisionGuid: pane.data('revision'), pluginName: pluginName, contentTypeGuid: pane.data('content-type') });
        },
        cpPluginEndCallback: function () {
            $('#pluginsPane .plugin-summary-link').each(function () {
                var link = $(this);
                $.get(link.data('summary-url'), function (html) { link.html(link.text().split(' : ')[0] + ' : ' + html); });
            });
        },
        openPluginPane: openPluginPane
    };
})(jQuery);
