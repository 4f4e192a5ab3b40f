/* A stand-in for the client part of the Telerik.Web.UI controls, written from the web site's callers only:
   a registry that $find also searches, tab switching, grid row clicks, the AJAX manager's requests as plain
   post-backs, framed in-page windows (radopen / radalert / radconfirm), the rotator and browser history. */
(function () {
    if (window.TelerikStub) {
        return;
    }
    var registry = {};
    var loaded = false;
    var onLoadQueue = [];

    function doPostBack(target, argument) {
        if (typeof (window.__doPostBack) === 'function') {
            window.__doPostBack(target, argument);
        }
    }

    function callByName(name, sender, args) {
        var fn = name ? window[name] : null;
        if (typeof (fn) === 'function') {
            return fn(sender, args);
        }
        return undefined;
    }

    var stub = {
        register: function (id, component) {
            registry[id] = component;
            return component;
        },

        find: function (id) {
            return registry[id] || null;
        },

        onLoad: function (fn) {
            if (loaded) {
                fn();
            } else {
                onLoadQueue.push(fn);
            }
        },

        /* Tabs: shows the tab's page view and records both selected indexes; posts back when asked to. */
        selectTab: function (stripId, index, multiPageId, pageViewId, pageViewIndex, postBack) {
            var strip = document.getElementById(stripId);
            if (strip) {
                var hidden = strip.getElementsByTagName('input')[0];
                if (hidden) {
                    hidden.value = index;
                }
                var items = strip.getElementsByTagName('li');
                for (var i = 0; i < items.length; i++) {
                    items[i].className = items[i].className.replace(/\s*rtsSelected/g, '');
                }
                var link = window.event && (window.event.target || window.event.srcElement);
                var li = link;
                while (li && li.tagName !== 'LI') {
                    li = li.parentNode;
                }
                if (li) {
                    li.className += ' rtsSelected';
                }
            }
            var multiPage = multiPageId ? document.getElementById(multiPageId) : null;
            if (multiPage && pageViewIndex >= 0) {
                var selectedIndex = document.getElementById(multiPageId + '_SelectedIndex');
                if (selectedIndex) {
                    selectedIndex.value = pageViewIndex;
                }
                for (var c = multiPage.firstChild; c; c = c.nextSibling) {
                    if (c.nodeType === 1 && c.tagName === 'DIV') {
                        c.style.display = (c.id === pageViewId) ? '' : 'none';
                    }
                }
            }
            if (postBack) {
                postBack();
            }
        },

        /* Grid: a row click posts "RowClick;index;1 with Ctrl or Shift, else 0" back to the grid. */
        rowClick: function (e, gridUniqueId, index) {
            e = e || window.event;
            var target = e && (e.target || e.srcElement);
            if (target && /^(A|INPUT|SELECT|TEXTAREA|BUTTON)$/.test(target.tagName)) {
                return;
            }
            doPostBack(gridUniqueId, 'RowClick;' + index + ';' + (e && (e.ctrlKey || e.shiftKey) ? '1' : '0'));
        },

        /* AJAX manager: ajaxRequest posts back to the manager, which raises AjaxRequest on the server. */
        registerAjaxManager: function (clientId, uniqueId, onRequestStart, onResponseEnd) {
            var manager = {
                get_id: function () { return clientId; },
                ajaxRequest: function (argument) {
                    manager.ajaxRequestWithTarget(uniqueId, argument);
                },
                ajaxRequestWithTarget: function (target, argument) {
                    callByName(onRequestStart, manager, {
                        get_eventTarget: function () { return target; },
                        get_eventArgument: function () { return argument; }
                    });
                    doPostBack(target, argument === undefined || argument === null ? '' : String(argument));
                }
            };
            stub.register(clientId, manager);
            stub.onLoad(function () { callByName(onResponseEnd, manager, {}); });
            return manager;
        },

        /* Window manager: framed in-page windows and alert / confirm dialogs. */
        registerWindowManager: function (clientId, options) {
            var windows = [];
            var counter = 0;

            function topWindow() {
                for (var i = windows.length - 1; i >= 0; i--) {
                    if (windows[i].isVisible()) {
                        return windows[i];
                    }
                }
                return null;
            }

            function createWindow(name, width, height, title) {
                var id = clientId + '_' + (name || ('wnd' + (++counter)));
                var existing = stub.find(id);
                if (existing && existing.isWindow) {
                    return existing;
                }
                var modalBack = document.createElement('div');
                modalBack.style.cssText = 'position:fixed;left:0;top:0;width:100%;height:100%;background:#000;opacity:0.3;z-index:3000;display:none;';
                var box = document.createElement('div');
                box.id = id;
                box.className = 'RadWindow';
                box.style.cssText = 'position:fixed;z-index:3001;background:#fff;border:1px solid #888;display:none;';
                var bar = document.createElement('div');
                bar.className = 'rwTitlebar';
                bar.style.cssText = 'padding:2px 4px;cursor:move;background:#ddd;';
                var titleSpan = document.createElement('span');
                titleSpan.className = 'rwTitle';
                bar.appendChild(titleSpan);
                var closeLink = document.createElement('a');
                closeLink.href = 'javascript:void(0);';
                closeLink.className = 'rwCloseButton';
                closeLink.style.cssText = 'float:right;';
                closeLink.innerHTML = '&times;';
                if (options.behaviors & 4) {
                    bar.appendChild(closeLink);
                }
                var content = document.createElement('div');
                content.className = 'rwContent';
                box.appendChild(bar);
                box.appendChild(content);
                document.body.appendChild(modalBack);
                document.body.appendChild(box);

                var closeHandlers = [];
                var wnd = {
                    isWindow: true,
                    BrowserWindow: window,
                    argument: null,
                    get_id: function () { return id; },
                    get_name: function () { return name; },
                    get_contentFrame: function () { return content.getElementsByTagName('iframe')[0] || null; },
                    get_contentElement: function () { return content; },
                    get_popupElement: function () { return box; },
                    set_title: function (text) { titleSpan.innerHTML = text || ''; },
                    get_title: function () { return titleSpan.innerHTML; },
                    isVisible: function () { return box.style.display !== 'none'; },
                    setSize: function (w, h) {
                        box.style.width = w + 'px';
                        content.style.height = Math.max(h - bar.offsetHeight, 0) + 'px';
                        var frame = wnd.get_contentFrame();
                        if (frame) {
                            frame.style.height = content.style.height;
                        }
                        wnd.center();
                    },
                    center: function () {
                        var w = box.offsetWidth, h = box.offsetHeight;
                        box.style.left = Math.max((window.innerWidth - w) / 2, 0) + 'px';
                        box.style.top = Math.max((window.innerHeight - h) / 2, 0) + 'px';
                    },
                    moveTo: function (x, y) {
                        box.style.left = x + 'px';
                        box.style.top = y + 'px';
                    },
                    setUrl: function (url) {
                        content.innerHTML = '';
                        var frame = document.createElement('iframe');
                        frame.name = id;
                        frame.frameBorder = '0';
                        frame.style.cssText = 'width:100%;height:100%;border:0;';
                        frame.radWindow = wnd;
                        frame.onload = function () {
                            try {
                                frame.contentWindow.radWindow = wnd;
                            } catch (ex) {
                                /* another origin */
                            }
                        };
                        content.appendChild(frame);
                        frame.src = url;
                    },
                    reload: function () {
                        var frame = wnd.get_contentFrame();
                        if (frame) {
                            frame.src = frame.src;
                        }
                    },
                    add_close: function (fn) { closeHandlers.push(fn); },
                    remove_close: function (fn) {
                        var at = closeHandlers.indexOf(fn);
                        if (at >= 0) {
                            closeHandlers.splice(at, 1);
                        }
                    },
                    show: function () {
                        modalBack.style.display = options.modal ? '' : 'none';
                        box.style.display = '';
                        wnd.center();
                        callByName(options.onClientShow, wnd, {});
                    },
                    hide: function () {
                        box.style.display = 'none';
                        modalBack.style.display = 'none';
                    },
                    close: function (argument) {
                        wnd.hide();
                        var args = { get_argument: function () { return argument; } };
                        for (var i = 0; i < closeHandlers.length; i++) {
                            closeHandlers[i](wnd, args);
                        }
                        callByName(options.onClientClose, wnd, args);
                    }
                };
                closeLink.onclick = function () { wnd.close(null); return false; };
                if (options.behaviors & 32) {
                    bar.onmousedown = function (e) {
                        e = e || window.event;
                        var dx = e.clientX - box.offsetLeft, dy = e.clientY - box.offsetTop;
                        document.onmousemove = function (m) {
                            m = m || window.event;
                            wnd.moveTo(m.clientX - dx, m.clientY - dy);
                        };
                        document.onmouseup = function () {
                            document.onmousemove = null;
                            document.onmouseup = null;
                        };
                        return false;
                    };
                }
                wnd.set_title(title);
                if (width || height) {
                    box.style.width = (width || 400) + 'px';
                    content.style.height = (height || 300) + 'px';
                }
                windows.push(wnd);
                return stub.register(id, wnd);
            }

            function dialog(templateId, text, width, height, title, callback, fallback) {
                var template = templateId ? document.getElementById(templateId) : null;
                if (!template) {
                    var result = fallback(text);
                    if (callback) {
                        callback(result);
                    }
                    return null;
                }
                var wnd = createWindow(null, width || 330, height || 100, title || '');
                var html = template.innerHTML
                    .replace(/\{0\}/g, wnd.get_id())
                    .replace(/\{1\}/g, text || '')
                    .replace(/##LOC\[([^\]]*)\]##/g, '$1');
                wnd.get_contentElement().innerHTML = html;
                if (callback) {
                    wnd.add_close(function (sender, args) { callback(args.get_argument()); });
                }
                wnd.show();
                return wnd;
            }

            var manager = {
                get_id: function () { return clientId; },
                get_windows: function () { return windows; },
                getActiveWindow: topWindow,
                getWindowByName: function (name) { return stub.find(clientId + '_' + name); },
                open: function (url, name, width, height, left, top) {
                    var wnd = createWindow(name, width || options.width || 600, height || options.height || 400, '');
                    var frame = wnd.get_contentFrame();
                    if (url && (!frame || options.reloadOnShow)) {
                        wnd.setUrl(url);
                    }
                    wnd.show();
                    if (left !== undefined && top !== undefined) {
                        wnd.moveTo(left, top);
                    }
                    return wnd;
                },
                radalert: function (text, width, height, title, callback) {
                    return dialog(options.alertTemplate, text, width, height, title, callback, function (t) { window.alert(t); return true; });
                },
                radconfirm: function (text, callback, width, height, callerObj, title) {
                    return dialog(options.confirmTemplate, text, width, height, title, callback, function (t) { return window.confirm(t); });
                },
                closeActiveWindow: function () {
                    var wnd = topWindow();
                    if (wnd) {
                        wnd.close(null);
                    }
                }
            };
            stub.register(clientId, manager);
            window.GetRadWindowManager = function () { return manager; };
            window.radopen = function (url, name, width, height, left, top) { return manager.open(url, name, width, height, left, top); };
            window.radalert = function (text, width, height, title, callback) { return manager.radalert(text, width, height, title, callback); };
            window.radconfirm = function (text, callback, width, height, callerObj, title) { return manager.radconfirm(text, callback, width, height, callerObj, title); };
            document.addEventListener('keydown', function (e) {
                for (var i = 0; i < options.shortcuts.length; i++) {
                    var shortcut = options.shortcuts[i];
                    if (shortcut[0] === 'Close' && /^esc(ape)?$/i.test(shortcut[1]) && (e.key === 'Escape' || e.keyCode === 27)) {
                        manager.closeActiveWindow();
                    }
                }
            });
            return manager;
        },

        /* Upload: the arguments a client handler reads for the chosen file. */
        uploadArgs: function (input) {
            var name = input.value.replace(/^.*[\\\/]/, '');
            return {
                get_fileName: function () { return name; },
                get_fileInputField: function () { return input; }
            };
        },

        /* Rotator: shows its items one at a time. */
        rotate: function (clientId, frameDuration) {
            var rotator = document.getElementById(clientId);
            if (!rotator) {
                return;
            }
            var items = [];
            for (var c = rotator.firstChild; c; c = c.nextSibling) {
                if (c.nodeType === 1) {
                    items.push(c);
                }
            }
            if (items.length < 2) {
                return;
            }
            var current = 0;
            for (var i = 1; i < items.length; i++) {
                items[i].style.display = 'none';
            }
            window.setInterval(function () {
                items[current].style.display = 'none';
                current = (current + 1) % items.length;
                items[current].style.display = '';
            }, Math.max(frameDuration, 100));
        },

        /* History: a history point goes into the address's hash; going back to one posts it back. */
        registerHistory: function (uniqueId, clientHandler, state, title) {
            if (state !== null) {
                if (title !== null) {
                    document.title = title;
                }
                if (window.location.hash !== '#&&' + state) {
                    window.history.pushState({ telerikStubState: state }, document.title, '#&&' + state);
                }
            }
            window.onpopstate = function (e) {
                var point = e.state && e.state.telerikStubState !== undefined ? e.state.telerikStubState : window.location.hash.replace(/^#&&/, '');
                callByName(clientHandler, null, { get_state: function () { return point; } });
                doPostBack(uniqueId, point);
            };
        }
    };

    window.TelerikStub = stub;

    /* $find also finds the stand-in's components; wrapped again on load if a later script replaced it. */
    var findWrapper = null;
    function wrapFind() {
        if (window.$find === findWrapper && findWrapper) {
            return;
        }
        var originalFind = window.$find;
        findWrapper = function (id) {
            var found = stub.find(id);
            if (found) {
                return found;
            }
            return typeof (originalFind) === 'function' ? originalFind.apply(this, arguments) : null;
        };
        window.$find = findWrapper;
    }
    wrapFind();

    window.addEventListener('load', function () {
        wrapFind();
        loaded = true;
        for (var i = 0; i < onLoadQueue.length; i++) {
            onLoadQueue[i]();
        }
        onLoadQueue = [];
    });
})();
